using UnityEngine;

[System.Serializable]
public class endless_mark_movement : MonoBehaviour {
  [HideInInspector]
  public float speed = 30;
  public float removeTimer;
  public virtual void Start() {
    speed = 30;
    removeTimer = 3;
  }
  public virtual void Update() {
    if(!variables.finished && variables.newBest) {
      float g = transform.position.x - global::UnityEngine.Time.deltaTime * speed;
      global::UnityEngine.Vector3 h = transform.position;
      float j;
      h.x = j = g;
      global::UnityEngine.Vector3 k;
      transform.position = k = h;
      removeTimer -= global::UnityEngine.Time.deltaTime;
    }
    if(!(removeTimer > 0)) {
      global::UnityEngine.Object.Destroy(gameObject);
    }
    if(power_up_variables.slowMotion) {
      speed = 15;
    } else {
      speed = 30;
    }
  }
}
