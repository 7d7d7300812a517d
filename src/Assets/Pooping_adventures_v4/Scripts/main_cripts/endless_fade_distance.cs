using UnityEngine;

[System.Serializable]
public class endless_fade_distance : MonoBehaviour {
  public bool last;
  public bool newBest;
  public bool start;
  public virtual void Update() {
    bool g = true;
    if(last == g) {
      GetComponent<CanvasGroup>().alpha = variables.showCurrent;
    }
    if(newBest == g) {
      GetComponent<CanvasGroup>().alpha = variables.showBest;
    }
    if(start == g) {
      GetComponent<CanvasGroup>().alpha = variables.showStart;
    }
  }
}
