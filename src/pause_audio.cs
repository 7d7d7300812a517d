using UnityEngine;

public class pause_audio : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// Checked every frame, so this source follows variables.paused without any event.
		if (variables.paused == true) {
			GetComponent<AudioSource>().Pause();
		} else {
			GetComponent<AudioSource>().UnPause();
		}
	}
}
