using UnityEngine;

public class scenery_kill : MonoBehaviour {

	// Update is called once per frame
	void Update () {

		// stop level
		if (variables.failed == true) {
			// Checked every frame, so scenery is removed on the frame after failure.
			Destroy (this.gameObject);
		}
	}
}
