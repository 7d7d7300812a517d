/*
 * Handles reaching the finish line. On a FinishLine trigger, while the level is not yet finished,
 * it plays FinishSound and updates the best star count for the level its checkpoint flag names. It
 * then adds the run's stars to money, saves to PlayerPrefs and marks the level finished.
 */
using UnityEngine;

public class poop_finish : MonoBehaviour {

	// checkpoints
	public bool one;
	public bool two;
	public bool three;
	public bool four;
	public bool five;
	public bool six;
	public bool seven;
	public bool eight;
	public bool nine;
	public bool ten;
	public bool eleven;
	public bool twelve;
	public bool thirteen;
	public bool fourteen;
	public bool fifteen;

	/// <summary>
	/// Unity calls this only for 3D trigger contacts, so one collider must be a trigger and one
	/// side needs a Rigidbody.
	/// </summary>
	void OnTriggerEnter (Collider info) {
		// if we finish
		if (info.tag == "FinishLine" && variables.finished == false) {

			// play sound
			GameObject.Find ("FinishSound").GetComponent<AudioSource> ().Play ();

			// calculate stars
			if (one == true) {
				// Only a higher count is kept. With 2 stored and 3 earned, stars1 becomes 3 and
				// pa_save_stars1 is written; with 1 earned, nothing changes.
				if (variables.stars1 < variables.stars) {
					variables.stars1 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars1", variables.stars1);
				}
			} else if (two == true) {
				if (variables.stars2 < variables.stars) {
					variables.stars2 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars2", variables.stars2);
				}
			} else if (three == true) {
				if (variables.stars3 < variables.stars) {
					variables.stars3 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars3", variables.stars3);
				}
			} else if (four == true) {
				if (variables.stars4 < variables.stars) {
					variables.stars4 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars4", variables.stars4);
				}
			} else if (five == true) {
				if (variables.stars5 < variables.stars) {
					variables.stars5 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars5", variables.stars5);
				}
			} else if (six == true) {
				if (variables.stars6 < variables.stars) {
					variables.stars6 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars6", variables.stars6);
				}
			} else if (seven == true) {
				if (variables.stars7 < variables.stars) {
					variables.stars7 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars7", variables.stars7);
				}
			} else if (eight == true) {
				if (variables.stars8 < variables.stars) {
					variables.stars8 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars8", variables.stars8);
				}
			} else if (nine == true) {
				if (variables.stars9 < variables.stars) {
					variables.stars9 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars9", variables.stars9);
				}
			} else if (ten == true) {
				if (variables.stars10 < variables.stars) {
					variables.stars10 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars10", variables.stars10);
				}
			} else if (eleven == true) {
				if (variables.stars11 < variables.stars) {
					variables.stars11 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars11", variables.stars11);
				}
			} else if (twelve == true) {
				if (variables.stars12 < variables.stars) {
					variables.stars12 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars12", variables.stars12);
				}
			} else if (thirteen == true) {
				if (variables.stars13 < variables.stars) {
					variables.stars13 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars13", variables.stars13);
				}
			} else if (fourteen == true) {
				if (variables.stars14 < variables.stars) {
					variables.stars14 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars14", variables.stars14);
				}
			} else if (fifteen == true) {
				if (variables.stars15 < variables.stars) {
					variables.stars15 = variables.stars;
					PlayerPrefs.SetInt ("pa_save_stars15", variables.stars15);
				}
			}

			// save money and finish level
			variables.money += variables.stars;
			// Stars are added to money on every finish, whether or not the best improved; 10 money
			// plus 2 stars saves 12 under pa_save_money.
			PlayerPrefs.SetInt ("pa_save_money", variables.money);
			// Set last, so the guard above blocks repeat triggers. poop_kill and pause_panels
			// react once this is true.
			variables.finished = true;
		}
	}
}
