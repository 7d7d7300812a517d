/*
 * Holds the game's shared state as static fields that the shop and other scripts read and write.
 * Start loads the saved values from PlayerPrefs. Update turns the death count into a star rating
 * and advances the distance and display timers while the game is not paused. The fields are
 * static, so the Start of any instance resets them for every script.
 */
using UnityEngine;

[System.Serializable]
public class variables : MonoBehaviour
{
	// This script is the most important of them all. Most of the variables that are globaly used are set here, includes:
	// The distance the player traveled, skin numbers, the number of stars earned, etc.

	//VARS
	static public bool music;
	static public string mapName;

	static public int currentMenu;
	static public int currentPage;

	static public bool paused;

	static public bool finished;
	static public bool failed;

	static public bool newBest;

	static public int death = 0;

	static public int stars = 0;

	static public float distance;
	static public float lastDistance;
	static public float bestDistance;

	static public int money;

	static public int skin;
	static public int currentSkin;

	static public int skin1;
	static public int skin2;
	static public int skin3;
	static public int skin4;
	static public int skin5;
	static public int skin6;
	static public int skin7;
	static public int skin8;

	static public int stars1;
	static public int stars2;
	static public int stars3;
	static public int stars4;
	static public int stars5;
	static public int stars6;
	static public int stars7;
	static public int stars8;
	static public int stars9;
	static public int stars10;
	static public int stars11;
	static public int stars12;
	static public int stars13;
	static public int stars14;
	static public int stars15;
	
	/// <summary>
	/// The initializer is replaced in Start by the pa_save key, which reads 0 if it was never
	/// saved.
	/// </summary>
	static public int currentMaxLevel = 1;
	
	/// <summary>
	/// Countdowns in seconds, lowered in Update only while the game is unpaused and only while they
	/// are positive.
	/// </summary>
	static public float showCurrent;
	static public float showBest;
	static public float showStart;

	public void  Start (){
		music = true;

		mapName = string.Empty;

		currentMenu = 1;
		currentPage = 1;

		paused = false;

		finished = false;
		failed = false;

		newBest = false;

		death = 0;

		stars = 3;

		distance = 0;
		lastDistance = 0;
		// GetFloat returns 0 for a missing key, so before any save showStart stays 0.
		bestDistance = PlayerPrefs.GetFloat("pa_save_distance");
		
		money = PlayerPrefs.GetInt("pa_save_money");
		
		skin = PlayerPrefs.GetInt("pa_save_skin");
		// The shop browser starts at skin 0 regardless of which skin is equipped.
		currentSkin = 0;

		skin1 = PlayerPrefs.GetInt("pa_save_skin1");
		skin2 = PlayerPrefs.GetInt("pa_save_skin2");
		skin3 = PlayerPrefs.GetInt("pa_save_skin3");
		skin4 = PlayerPrefs.GetInt("pa_save_skin4");
		skin5 = PlayerPrefs.GetInt("pa_save_skin5");
		skin6 = PlayerPrefs.GetInt("pa_save_skin6");
		skin7 = PlayerPrefs.GetInt("pa_save_skin7");
		skin8 = PlayerPrefs.GetInt("pa_save_skin8");
		
		showCurrent = 0;
		showBest = 0;

		if(bestDistance > 0)
			showStart = 4;
		else
			showStart = 0;
		
		
		currentMaxLevel = PlayerPrefs.GetInt("pa_save");
		
		stars1 = PlayerPrefs.GetInt("pa_save_stars1");
		stars2 = PlayerPrefs.GetInt("pa_save_stars2");
		stars3 = PlayerPrefs.GetInt("pa_save_stars3");
		stars4 = PlayerPrefs.GetInt("pa_save_stars4");
		stars5 = PlayerPrefs.GetInt("pa_save_stars5");
		stars6 = PlayerPrefs.GetInt("pa_save_stars6");
		stars7 = PlayerPrefs.GetInt("pa_save_stars7");
		stars8 = PlayerPrefs.GetInt("pa_save_stars8");
		stars9 = PlayerPrefs.GetInt("pa_save_stars9");
		stars10 = PlayerPrefs.GetInt("pa_save_stars10");
		stars11 = PlayerPrefs.GetInt("pa_save_stars11");
		stars12 = PlayerPrefs.GetInt("pa_save_stars12");
		stars13 = PlayerPrefs.GetInt("pa_save_stars13");
		stars14 = PlayerPrefs.GetInt("pa_save_stars14");
		stars15 = PlayerPrefs.GetInt("pa_save_stars15");
		
	}

	public void  Update (){

		// Later checks override earlier ones, so their order matters. Example: death 0 gives 3, 1
		// to 3 gives 2, 4 to 6 gives 1, and 7 or more gives 0. A negative death count matches none
		// and keeps the previous value.
		if(death == 0){stars = 3;}
		if(death > 0){stars = 2;}
		if(death > 3){stars = 1;}
		if(death > 6){stars = 0;}

		if(paused == false){
			// Distance grows by elapsed seconds while unpaused, not by movement.
			distance += Time.deltaTime;
		}

		if(paused == false){
			// The check only blocks starting below 0; one frame's step can still leave a timer
			// slightly negative.
			if(showCurrent > 0)
				showCurrent -= Time.deltaTime;
			
			if(showBest > 0)
				showBest -= Time.deltaTime;
			
			if(showStart > 0)
				showStart -= Time.deltaTime;
		}
		
	}
}
