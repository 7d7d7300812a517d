/*
 * Sets a CanvasGroup's alpha from the shared showCurrent, showBest or showStart values, chosen by
 * flag. The last true flag wins.
 */
using UnityEngine;

[System.Serializable]
public class endless_fade_distance : MonoBehaviour {
  public bool last;
  public bool newBest;
  public bool start;
  public virtual void Update() {
    if(last) {
      GetComponent<CanvasGroup>().alpha = variables.showCurrent;
    }
    if(newBest) {
      GetComponent<CanvasGroup>().alpha = variables.showBest;
    }
    if(start) {
      GetComponent<CanvasGroup>().alpha = variables.showStart;
    }
  }
}
