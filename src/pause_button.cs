/*
 * Pauses the game by playing PauseAudio and setting variables.paused, and ignores presses while
 * already paused.
 */
using UnityEngine;

public class pause_button : MonoBehaviour {

	// pause game
	public void PauseGame(){
		if (variables.paused == false) {
			GameObject.Find ("PauseAudio").GetComponent<AudioSource> ().Play ();
			variables.paused = true;
		}
	}
}
