/*
 * Sets the added-stars panel's opacity from the decaying showAdded value.
 */
using UnityEngine;

[System.Serializable]
public class endless_fade_added_stars : MonoBehaviour {
  public virtual void Update() {
    GetComponent<CanvasGroup>().alpha = endless_earn_stars.showAdded;
  }
}
