using UnityEngine;

[System.Serializable]
public class music_filter : MonoBehaviour {
  public virtual void Update() {
    bool g = true;
    if(power_up_variables.slowMotion == g) {
      GetComponent<AudioLowPassFilter>().enabled = true;
    } else {
      GetComponent<AudioLowPassFilter>().enabled = false;
    }
  }
}
