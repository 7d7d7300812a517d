/*
 * Writes a whole-metre distance into the Text, for example 123.6 shows as "124m". If several flags
 * are set, the last true one wins.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class endless_distance : MonoBehaviour {
  public bool current;
  public bool best;
  public bool last;
  public virtual void Update() {
    if(current) {
      GetComponent<Text>().text = variables.distance.ToString("F0") + "m";
    }
    if(best) {
      GetComponent<Text>().text = variables.bestDistance.ToString("F0") + "m";
    }
    if(last) {
      GetComponent<Text>().text = variables.lastDistance.ToString("F0") + "m";
    }
  }
}
