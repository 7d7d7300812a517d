/*
 * Two-step menu button. MainMenuPress enlarges the button, plays the press sound and stores
 * setMapName in load_variables.loadMapName. MainMenuRelease restores the size, plays the release
 * sound and loads the "PA - Load Game" scene. The pressed and released flags let each handler run
 * once per cycle, so a release before any press does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PS_main_menu : MonoBehaviour {

	// pressed animation
	public bool pressed;
	public bool released = true;

	// audio
	public AudioSource pressAudio;
	public AudioSource releAudio;

	// SceneID
	public string setMapName;
	
	// audio
	void Start () {
		// Both sources are found by object name, so the scene needs PressedAudio and ReleasedAudio
		// objects that carry AudioSources.
		pressAudio = GameObject.Find("PressedAudio").GetComponent<AudioSource>();
		releAudio = GameObject.Find("ReleasedAudio").GetComponent<AudioSource>();
	}

	// detect press
	public void MainMenuPress() {
		if(pressed == false) {
			GetComponent<RectTransform> ().sizeDelta = new Vector2 (521, 154);
			pressAudio.Play ();
			load_variables.loadMapName = setMapName;
			released = false;
			pressed = true;
		}
	}

	// detect release
	public void MainMenuRelease() {
		if(released == false) {
			// translate press
			GetComponent<RectTransform> ().sizeDelta = new Vector2 (471, 124);
			// play sound
			releAudio.Play();
			// finish press
			pressed = false;
			// load next level
			SceneManager.LoadScene("PA - Load Game");
			released = true;
		}
	}
}
