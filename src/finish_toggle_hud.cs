using UnityEngine;

/// <summary>
/// Shows the finish HUD only while finished is set. Alpha, interactivity and raycast blocking
/// switch together, so the hidden HUD cannot catch clicks.
/// </summary>
[System.Serializable]
public class finish_toggle_hud : MonoBehaviour {
  public virtual void Update() {
    if(variables.finished) {
      GetComponent<CanvasGroup>().alpha = 1f;
      GetComponent<CanvasGroup>().interactable = true;
      GetComponent<CanvasGroup>().blocksRaycasts = true;
    } else {
      GetComponent<CanvasGroup>().alpha = 0f;
      GetComponent<CanvasGroup>().interactable = false;
      GetComponent<CanvasGroup>().blocksRaycasts = false;
    }
  }
}
