/*
 * Uses the same countdown with a twenty-second lifetime, after which its object is destroyed.
 */
using UnityEngine;

[System.Serializable]
public class obstacle_destroy_2 : MonoBehaviour {
  public float wait;
  public virtual void Start() {
    wait = 20;
  }
  public virtual void Update() {
    wait -= Time.deltaTime;
    if(wait <= 0) {
      Destroy(gameObject);
    }
  }
}
