/*
 * Destroys its object once 3 seconds of scaled game time have passed since Start.
 */
using UnityEngine;

public class scenery_destroy : MonoBehaviour {

	public float wait;

	// wait
	void Start () {
		wait = 3;
	}

	// wait
	void Update () {
		wait -= Time.deltaTime;
		if (wait <= 0) {
			Destroy (this.gameObject);
		}
	}
}
