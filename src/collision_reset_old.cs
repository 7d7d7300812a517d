/*
 * An obstacle and jump-trigger handler with no scoring. Every obstacle contact snaps the shared
 * camera coordinates to fixed values. The death effects, power-up reset and death count run once
 * per contact, because the collided flag is cleared on exit. Landing works as in collision_reset.
 */
using UnityEngine;

[System.Serializable]
public class collision_reset_old : MonoBehaviour {
  public bool obstacle = true;
  public bool collided;
  public bool grounded;
  public float pitcher = 1;
  public virtual void Start() {
    if(obstacle) {
      grounded = false;
    } else {
      grounded = true;
    }
  }
  public virtual void OnTriggerEnter(Collider info1) {
    if(obstacle && info1.tag == "PlayerPoop") {
      camera_movement.x = -657.19f;
      camera_movement.y = -3.94f;
      camera_movement.z = -15.4f;
      // The camera reset above runs on every entry, even repeated ones. Only this block is limited
      // by collided.
      if(!collided) {
        GameObject.Find("Death").GetComponent<AudioSource>().Play();
        GameObject.Find("Main Camera").GetComponent<Animation>().Play();
        GameObject.Find("PowerJump").GetComponent<AudioSource>().Stop();
        GameObject.Find("PowerSlowMotion").GetComponent<AudioSource>().Stop();
        power_up_variables.jumpTimer = 0;
        power_up_variables.slowTimer = 0;
        variables.death++;
        collided = true;
      }
    }
    if(info1.tag == "JumpTrigger") {
      poop_jump.jumping = false;
      poop_jump.timer = 0;
      if(!grounded) {
        GameObject.Find("Land").GetComponent<AudioSource>().Play();
        grounded = true;
      }
    }
  }
  public virtual void OnTriggerExit(Collider info2) {
    if(info2.tag == "PlayerPoop") {
      collided = false;
    }
    if(info2.tag == "JumpTrigger" && grounded) {
      pitcher = Random.Range(0.95f, 1.5f);
      GameObject.Find("Land").GetComponent<AudioSource>().pitch = pitcher;
      grounded = false;
    }
  }
}
