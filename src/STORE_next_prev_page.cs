using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class STORE_next_prev_page : MonoBehaviour
{
	// This scripts controls the next and prev arrow buttons of the shop menu by increasing or decreasing
	// the current skin number which is used to change between skins. It also plays an audio when the
	// buttons are pressed.

	public bool pressed;
	public bool released = true;
	
	public AudioSource pressAudio;
	
	public bool next;
	public bool prev;
	
	/// <summary>
	/// Needs an object named Toggle with an AudioSource in the scene when Start runs.
	/// </summary>
	public void  Start (){pressAudio = GameObject.Find("Toggle").GetComponent<AudioSource>();}
	
	public void  ArrowPress (){
		
		// The pressed flag allows one step per press until ArrowRelease. If next and prev are both
		// set, only next acts.
		if(next && !pressed){
			GetComponent<RectTransform>().sizeDelta = new Vector2(116, 130);
			pressAudio.Play();
			variables.currentSkin++;
			released = false;
			pressed = true;
		}
		
		if(prev && !pressed){
			GetComponent<RectTransform>().sizeDelta = new Vector2(116, 130);
			pressAudio.Play();
			variables.currentSkin--;
			released = false;
			pressed = true;
		}
	}
	
	public void  ArrowRelease (){
		
		if(!released){
			GetComponent<RectTransform>().sizeDelta = new Vector2(106, 120);
			pressed = false;
			released = true;
		}
	}
}
