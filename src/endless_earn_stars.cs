/*
 * Holds run-wide star state in static fields. While the game is not paused, the timer counts down,
 * and each time it reaches zero one star is earned and the timer resets to ten. That gives one
 * star per ten unpaused seconds. showAdded also decays toward zero.
 */
using UnityEngine;

[System.Serializable]
public class endless_earn_stars : MonoBehaviour {
  [System.NonSerialized]
  public static int stars;
  [System.NonSerialized]
  public static int addedStars;
  [System.NonSerialized]
  public static float showAdded;
  [System.NonSerialized]
  public static float timer;
  public float time;
  public virtual void Start() {
    stars = 0;
    addedStars = 0;
    showAdded = 0;
    timer = 10;
  }
  public virtual void Update() {
    if(!variables.paused) {
      timer -= Time.deltaTime;
      if(showAdded > 0) {
        showAdded -= Time.deltaTime;
      }
    }
    if(timer <= 0) {
      stars++;
      timer = 10;
    }
  }
}
