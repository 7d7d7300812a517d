using UnityEngine;

[System.Serializable]
public class endless_fail_destroy : MonoBehaviour {
  public virtual void Update() {
    bool g = true;
    if(variables.failed == g) {
      global::UnityEngine.Object.Destroy(gameObject);
    }
  }
}
