/*
 * Destroys its own object as soon as the shared failed flag is set.
 */
using UnityEngine;

[System.Serializable]
public class endless_fail_destroy : MonoBehaviour {
  public virtual void Update() {
    if(variables.failed) {
      Destroy(gameObject);
    }
  }
}
