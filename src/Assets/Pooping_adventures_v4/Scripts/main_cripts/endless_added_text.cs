using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;

[System.Serializable]
public class endless_added_text : MonoBehaviour {
  public virtual void Update() {
    GetComponent<Text>().text = RuntimeServices.op_Addition("+", (object) endless_earn_stars.addedStars);
  }
}
