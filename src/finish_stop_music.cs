/*
 * Stops this object's audio every frame once the level is finished.
 */
using UnityEngine;

[System.Serializable]
public class finish_stop_music : MonoBehaviour {
  public virtual void Update() {
    if(variables.finished) {
      GetComponent<AudioSource>().Stop();
    }
  }
}
