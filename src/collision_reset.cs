/*
 * Handles triggers on obstacles and ground pieces. The first time the player enters an obstacle,
 * it plays death effects and clears power-up timers. On the run's first failure it also records
 * the last and best distances, banks the earned stars into saved money and sets the shared failed
 * flag. This script watches that flag to destroy its own object. Jump triggers end the jump and
 * play the landing sound once per contact. Leaving a jump trigger picks a new landing pitch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class collision_reset : MonoBehaviour {
  public bool obstacle = true;
  public bool collided;
  public bool grounded;
  public Animation anim;
  public float pitcher = 1;
  public virtual void Start() {
    anim = GameObject.Find("SceneryBack").GetComponent<Animation>();
    // Obstacles start airborne, so their first landing plays the sound. Other pieces start
    // grounded.
    if(obstacle) {
      grounded = false;
    } else {
      grounded = true;
    }
  }
  public virtual void Update() {
    // Once a run fails, this object is removed on the next Update, along with every other object
    // that carries the script.
    if(variables.failed) {
      Destroy(gameObject);
    }
  }
  public virtual void OnTriggerEnter(Collider info1) {
    if(obstacle && info1.tag == "PlayerPoop" && !collided) {
      GameObject.Find("Death").GetComponent<AudioSource>().Play();
      GameObject.Find("Main Camera").GetComponent<Animation>().Play();
      GameObject.Find("PowerJump").GetComponent<AudioSource>().Stop();
      GameObject.Find("PowerSlowMotion").GetComponent<AudioSource>().Stop();
      anim.CrossFade("gp_scenery_movement");
      // Stopping the clip before Play makes the scenery animation restart from its beginning
      // instead of continuing.
      anim.Stop("gp_scenery_movement");
      anim.Play("gp_scenery_movement");
      power_up_variables.jumpTimer = 0;
      power_up_variables.slowTimer = 0;
      variables.death++;
      // The failed guard keeps one run from being scored twice when several obstacles are hit.
      if(!variables.failed) {
        // Both branches bank stars the same way. Only the new-best branch saves the best distance
        // and also sets showBest.
        if(variables.distance > variables.bestDistance) {
          variables.bestDistance = variables.distance;
          variables.lastDistance = variables.distance;
          variables.showBest = 3;
          variables.showCurrent = 3;
          PlayerPrefs.SetFloat("pa_save_distance", variables.bestDistance);
          variables.distance = 0;
          confetti_spawner.spawnedConfetti = false;
          variables.newBest = false;
          endless_earn_stars.timer = 10;
          variables.money += endless_earn_stars.stars;
          PlayerPrefs.SetInt("pa_save_money", variables.money);
          endless_earn_stars.addedStars = endless_earn_stars.stars;
          endless_earn_stars.stars = 0;
          // showAdded is read as the alpha of the added-stars display, and endless_earn_stars
          // counts it down.
          if(endless_earn_stars.addedStars > 0) {
            endless_earn_stars.showAdded = 4;
          }
          variables.failed = true;
        } else {
          variables.lastDistance = variables.distance;
          variables.showCurrent = 2;
          variables.distance = 0;
          variables.newBest = false;
          endless_earn_stars.timer = 10;
          variables.money += endless_earn_stars.stars;
          PlayerPrefs.SetInt("pa_save_money", variables.money);
          endless_earn_stars.addedStars = endless_earn_stars.stars;
          endless_earn_stars.stars = 0;
          if(endless_earn_stars.addedStars > 0) {
            endless_earn_stars.showAdded = 4;
          }
          variables.failed = true;
        }
      }
      obstacle_spawner.spawnTimer = 3;
      collided = true;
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
      // Clearing collided lets a later entry count as a new hit.
      collided = false;
    }
    if(info2.tag == "JumpTrigger" && grounded) {
      // The pitch is chosen in the range 0.95 to 1.5 for the next landing.
      pitcher = Random.Range(0.95f, 1.5f);
      GameObject.Find("Land").GetComponent<AudioSource>().pitch = pitcher;
      grounded = false;
    }
  }
}
