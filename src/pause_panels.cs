using UnityEngine;

public class pause_panels : MonoBehaviour {

	/// <summary>
	/// True on the pause panel, false on the in-game controls. The two are always shown in opposite
	/// states while not finished.
	/// </summary>
	public bool pausePanel;

	/// <summary>
	/// With paused and finished both true, no block matches, so the group keeps its last state.
	/// </summary>
	void Update () {

		// when we pause
		if (variables.paused == true && variables.finished == false) {
			// if disabled and enabled them
			if (pausePanel == true) {
				GetComponent<CanvasGroup> ().alpha = 1;
			GetComponent<CanvasGroup> ().interactable = true;
			GetComponent<CanvasGroup> ().blocksRaycasts = true;
		} else {
				GetComponent<CanvasGroup> ().alpha = 0;
				GetComponent<CanvasGroup> ().interactable = false;
				GetComponent<CanvasGroup> ().blocksRaycasts = false;
			}
		}

		// when we finish
		// if disabled and enabled them
		if (variables.finished == true && variables.paused == false) {
			// After finishing, both kinds of panel are hidden whatever pausePanel is.
			GetComponent<CanvasGroup> ().alpha = 0;
			GetComponent<CanvasGroup> ().interactable = false;
			GetComponent<CanvasGroup> ().blocksRaycasts = false;
		}

		// when we dont pause
		// if disabled and enabled them
		if (variables.paused == false && variables.finished == false) {
			if (pausePanel == true) {
				GetComponent<CanvasGroup> ().alpha = 0;
				GetComponent<CanvasGroup> ().interactable = false;
				GetComponent<CanvasGroup> ().blocksRaycasts = false;
			} else {
				GetComponent<CanvasGroup> ().alpha = 1;
				GetComponent<CanvasGroup> ().interactable = true;
				GetComponent<CanvasGroup> ().blocksRaycasts = true;
			}
		}

	}
}
