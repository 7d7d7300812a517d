using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Temp_Fade_Color : MonoBehaviour
{
	// This script is used for separate object transitions that are used for 
	// stars, tap screen messages and other temporary messages.

	public float fade;
	public bool up;
	public bool down;
	public float divided;
	
	public void  Start (){
		fade = 0;
		up = true;
		down = false;
	}
	
	public void  Update (){
		
		// Alpha peaks near 1/divided. With divided 2, fade swings from about 0 to 1, so alpha runs
		// from 0 to 0.5.
		GetComponent<CanvasGroup>().alpha = fade/divided;
		
		if(fade <= 0){
			up = true;
			down = false;
		}
		
		if(fade >= 1){
			down = true;
			up = false;
		}
		
		if(up)
			fade += Time.deltaTime;
		
		if(down)
			fade -= Time.deltaTime;
	}
}
