using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class STORE_equip : MonoBehaviour
{
	// This script contros the equip button of the shop menu. It assigns the current skin number to the
	// variable "skin" which equips the skin when the level starts. It also plays an audio when
	// the skin is equiped.

	public bool pressed;
	public AudioSource equipAudio;
	
	public void  Start (){
		pressed = false;
		equipAudio = GameObject.Find("EquipAudio").GetComponent<AudioSource>();
	}

	public void  EquipPress (){
		
		if(!pressed){
			// Copies the browsed skin into the equipped one and saves it under pa_save_skin, which
			// variables.Start loads. pressed limits this to once per press.
			variables.skin = variables.currentSkin;
			
			PlayerPrefs.SetInt("pa_save_skin", variables.skin);
			
			equipAudio.Play();
			pressed = true;
		}
	}
	
	public void  EquipRelease (){pressed = false;}
	
}
