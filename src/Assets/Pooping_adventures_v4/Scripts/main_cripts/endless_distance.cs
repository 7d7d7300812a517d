using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;

[System.Serializable]
public class endless_distance : MonoBehaviour {
  public bool current;
  public bool best;
  public bool last;
  public virtual void Update() {
    if(current) {
      GetComponent<Text>().text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, variables.distance.ToString("F0")), "m");
    }
    if(best) {
      GetComponent<Text>().text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, variables.bestDistance.ToString("F0")), "m");
    }
    if(last) {
      GetComponent<Text>().text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, variables.lastDistance.ToString("F0")), "m");
    }
  }
}
