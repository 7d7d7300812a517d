/*
 * Resume button with a two-step press. ResumePress grows the rect to 409x154 and plays the press
 * sound. ResumeRelease shrinks it back to 359x124, plays the release sound and clears
 * variables.paused, which the pause scripts read. The flags stop either handler from running twice
 * in a row.
 */
using UnityEngine;
using UnityEngine.UI;

public class PS_resume : MonoBehaviour {

	// pressed animation
	public bool pressed;
	public bool released = true;

	// audio
	public AudioSource pressAudio;
	public AudioSource releAudio;

	// audio
	void Start () {
		pressAudio = GameObject.Find("PressedAudio").GetComponent<AudioSource>();
		releAudio = GameObject.Find("ReleasedAudio").GetComponent<AudioSource>();
	}
	
	// detect press
	public void ResumePress() {
		if(pressed == false) {
			GetComponent<RectTransform> ().sizeDelta = new Vector2 (409, 154);
			pressAudio.Play ();
			released = false;
			pressed = true;
		}
	}

	// detect release
	public void ResumeRelease() {
		if(released == false) {
			// translate press
			GetComponent<RectTransform> ().sizeDelta = new Vector2 (359, 124);
			// play sound
			releAudio.Play();
			// finish press
			pressed = false;
			// unpause
			variables.paused = false;
			released = true;
		}
	}
}
