using UnityEngine;

public class pause_game : MonoBehaviour {

	// Update is called once per frame
	void Update () {

		// if we pause

		if (variables.paused == true && variables.finished == false) {
			// A time scale of zero freezes physics and deltaTime timers. With paused and finished
			// both true, no branch runs and the scale stays as it was.
			Time.timeScale = 0;
		} else if (variables.finished == true && variables.paused == false) {
			Time.timeScale = 1;
		} else if (variables.paused == false && variables.finished == false) {
			Time.timeScale = 1;
		}

	}
}
