/*
 * Tints the sprite each frame from the power-up flags. If both power-ups are on, the slow-motion
 * colour wins because it is set last; with neither on, the sprite is white.
 */
using UnityEngine;

public class poop_color : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// jumpBoost
		if (power_up_variables.jumpBoost == true) {
			GetComponent<SpriteRenderer>().color = new Color32(220, 255, 0, 255);
		}

		// slowMotion
		if (power_up_variables.slowMotion == true) {
			GetComponent<SpriteRenderer>().color = new Color32(0,181, 255, 255);
		}

		// no powerups

		if (power_up_variables.jumpBoost == false && power_up_variables.slowMotion == false) {
			GetComponent<SpriteRenderer>().color = new Color32(255,255,255,255);
		}
	}
}
