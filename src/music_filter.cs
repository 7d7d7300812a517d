/*
 * Turns on the low-pass filter on this audio only while slow motion is active.
 */
using UnityEngine;

[System.Serializable]
public class music_filter : MonoBehaviour {
  public virtual void Update() {
    if(power_up_variables.slowMotion) {
      GetComponent<AudioLowPassFilter>().enabled = true;
    } else {
      GetComponent<AudioLowPassFilter>().enabled = false;
    }
  }
}
