using UnityEngine;

public class poop_kill : MonoBehaviour {

	// Update is called once per frame
	void Update () {

		// stop level
		if (variables.finished == true) {
			// Removes the player on the first frame after the level is marked finished.
			Destroy (this.gameObject);
		}
	}
}
