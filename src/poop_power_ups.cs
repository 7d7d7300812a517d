using UnityEngine;

public class poop_power_ups : MonoBehaviour {

	void OnTriggerEnter (Collider info) {

		// jumpBoost
		if (info.tag == "JumpBoost" && power_up_variables.jumpTimer <= 0) {

			// green audio
			GameObject.Find ("PowerJump").GetComponent<AudioSource> ().Play ();

			// set jump timer
			power_up_variables.jumpTimer = 6;
		}

		// slowMotion
		if (info.tag == "SlowMotion" && power_up_variables.slowTimer <= 0) {
			
			// blue audio
			GameObject.Find ("PowerSlowMotion").GetComponent<AudioSource> ().Play ();

			// set slow timer
			power_up_variables.slowTimer = 6;
		}
	}
}
