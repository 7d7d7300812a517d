/*
 * One star icon on the finish screen. It stays dim while its timer runs. Once the level is
 * finished and the timer has run out, it lights up if the earned stars reach starNumber, and it
 * stays dim otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class finish_toggle_stars : MonoBehaviour {
  public int starNumber;
  public bool played;
  public float timer;
  public virtual void Update() {
    if(timer > 0) {
      GetComponent<RawImage>().color = new Color32(219, 216, 105, 60);
    }
    if(variables.finished) {
      if(timer > 0) {
        timer -= Time.deltaTime;
      }
      if(timer <= 0) {
        if(variables.stars >= starNumber) {
          GetComponent<RawImage>().color = new Color32(219, 216, 105, 210);
          // played keeps the star sound from restarting on every frame.
          if(!played) {
            GameObject.Find("Stars").GetComponent<AudioSource>().Play();
            played = true;
          }
        } else {
          GetComponent<RawImage>().color = new Color32(219, 216, 105, 60);
        }
      }
    }
  }
}
