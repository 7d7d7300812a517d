using UnityEngine;

public class power_up_renderer : MonoBehaviour {

	// types
	public bool jumpCube;
	public bool slowMotionCube;
	
	// Update is called once per frame
	void Update () {

		// disable when we get the power up
		// different power ups go with different cubes
		if (jumpCube == true) { // jump power up
			// Hides the cube and disables its collider while its power-up is active, so it can't
			// be picked up again. It reappears when the flag clears.
			if (power_up_variables.jumpBoost == true) { // if we get the power up
				GetComponent<MeshRenderer> ().enabled = false;
				GetComponent<BoxCollider> ().enabled = false;
			} else { // we havent
				GetComponent<MeshRenderer> ().enabled = true;
				GetComponent<BoxCollider> ().enabled = true;
			}
		}
		// If a cube has both flags set, this block runs second and decides the final state.
		if (slowMotionCube == true) { // slow power up
			if (power_up_variables.slowMotion == true) { // if we get the power up
				GetComponent<MeshRenderer> ().enabled = false;
				GetComponent<BoxCollider> ().enabled = false;
			} else { // we havent
				GetComponent<MeshRenderer> ().enabled = true;
				GetComponent<BoxCollider> ().enabled = true;
			}
		}

	}
}
