/*
 * Moves a best-distance marker left at 30 units per second, or 15 in slow motion. It moves only
 * while the run is unfinished and newBest is set, and it is destroyed after three seconds of such
 * movement.
 */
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
      Vector3 position = transform.position;
      position.x -= Time.deltaTime * speed;
      transform.position = position;
      removeTimer -= Time.deltaTime;
    }
    if(removeTimer <= 0) {
      Destroy(gameObject);
    }
    // Speed is set after the move, so a slow-motion change takes effect on the next frame.
    if(power_up_variables.slowMotion) {
      speed = 15;
    } else {
      speed = 30;
    }
  }
}
