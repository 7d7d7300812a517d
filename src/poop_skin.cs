/*
 * Each frame, sets the sprite for variables.skin, mapping 0 to 8 onto skin0 to skin8. Any other
 * value leaves the current sprite as it is.
 */
using UnityEngine;

public class poop_skin : MonoBehaviour {

	// sprites
	public Sprite skin0;
	public Sprite skin1;
	public Sprite skin2;
	public Sprite skin3;
	public Sprite skin4;
	public Sprite skin5;
	public Sprite skin6;
	public Sprite skin7;
	public Sprite skin8;

	// set skin for level
	void Update () {
		// Because this runs every Update, a skin change made elsewhere shows on the next frame
		// without calling this class. An unassigned skinN sets the sprite to null.
		if (variables.skin == 0) {
			GetComponent<SpriteRenderer>().sprite = skin0;
		} else if (variables.skin == 1) {
			GetComponent<SpriteRenderer>().sprite = skin1;
		} else if (variables.skin == 2) {
			GetComponent<SpriteRenderer>().sprite = skin2;
		} else if (variables.skin == 3) {
			GetComponent<SpriteRenderer>().sprite = skin3;
		} else if (variables.skin == 4) {
			GetComponent<SpriteRenderer>().sprite = skin4;
		} else if (variables.skin == 5) {
			GetComponent<SpriteRenderer>().sprite = skin5;
		} else if (variables.skin == 6) {
			GetComponent<SpriteRenderer>().sprite = skin6;
		} else if (variables.skin == 7) {
			GetComponent<SpriteRenderer>().sprite = skin7;
		} else if (variables.skin == 8) {
			GetComponent<SpriteRenderer>().sprite = skin8;
		}
	}
}
