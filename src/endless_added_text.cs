/*
 * Shows the last banked star count with a plus sign, for example "+3".
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class endless_added_text : MonoBehaviour {
  public virtual void Update() {
    GetComponent<Text>().text = "+" + endless_earn_stars.addedStars;
  }
}
