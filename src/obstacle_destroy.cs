/*
 * Destroys its own object once ten seconds of Time.deltaTime have passed since Start.
 */
using UnityEngine;

[System.Serializable]
public class obstacle_destroy : MonoBehaviour {
  public float wait;
  public virtual void Start() {
    wait = 10;
  }
  public virtual void Update() {
    wait -= Time.deltaTime;
    if(wait <= 0) {
      Destroy(gameObject);
    }
  }
}
