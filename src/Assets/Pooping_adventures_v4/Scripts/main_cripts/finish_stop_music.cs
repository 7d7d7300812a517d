using UnityEngine;

[System.Serializable]
public class finish_stop_music : MonoBehaviour {
  public virtual void Update() {
    bool g = true;
    if(variables.finished == g) {
      GetComponent<AudioSource>().Stop();
    }
  }
}
