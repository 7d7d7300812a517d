using UnityEngine;

public class poop_jump : MonoBehaviour {

	// jump height
	public float jumpHeight;
	// size
	public float poopSize = 0.4411367f;
	// prevent spam jumps
	public static bool jumping;
	// prevent spam jumps
	public static float timer;
	// jump sounds
	public AudioClip[] jumpSounds;
	// jump sound
	public AudioClip jumpSound;
	// random sound
	public int jumpNumber;

	void Update () {

		// change size

		transform.localScale = new Vector3(0.4411367f, poopSize, 0.4411367f);

		if(timer > 0) {
			timer -= Time.deltaTime;
		}

		// While timer falls from 0.6 to 0.3 the height shrinks, then it grows back. At 60 fps each
		// frame changes it by about 0.0042.
		if(timer > 0.3f) {
			poopSize -= Time.deltaTime/4;
		}

		if(timer <= 0.3f) {
			poopSize += Time.deltaTime/4;
		}

		// Snaps the height back to its rest value, since the growth may not exactly undo the
		// shrink.
		if(timer <= 0) {
			poopSize = 0.4411367f;
		}

		// change variables

		// normal
		if (power_up_variables.slowMotion == false) {

			if (power_up_variables.jumpBoost == true) {
				jumpHeight = 30;
				GetComponent<ConstantForce>().force = new Vector3( 0, -50, 0);
			} else {
				jumpHeight = 20;
				GetComponent<ConstantForce>().force = new Vector3( 0, -65, 0);
			}

		}

		// powerups

		if (power_up_variables.jumpBoost == false) {
			// With both power-ups on, neither block runs, so jumpHeight and the force keep their
			// last values.
			if (power_up_variables.slowMotion == true) {
				jumpHeight = 14;
				GetComponent<ConstantForce>().force = new Vector3( 0, -17, 0);
			} 
		}
	}

	/// <summary>
	/// Acts only while the static jumping flag is false. This class never clears it.
	/// </summary>
	public void Jump () {

		// if jump

		if (jumping == false) {

			// random jump sfx
			jumpNumber = Random.Range(0, 9);
			// The int Random.Range excludes its max, so the index is 0 to 8 and jumpSounds needs
			// at least 9 clips.
			jumpSound = jumpSounds[jumpNumber];
			GetComponent<AudioSource>().clip = jumpSound;
			GetComponent<AudioSource>().Play();

			// jump
			GetComponent<Rigidbody>().velocity = new Vector3 (0, jumpHeight, 0);

			// jump timer
			timer = 0.6f;

			// can't jump again
			jumping = true;
		}
	}
}
