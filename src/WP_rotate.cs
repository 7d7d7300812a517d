/*
 * Spins by Xaxis, Yaxis and Zaxis degrees per second, halting while variables.paused is true.
 */
using UnityEngine;

[System.Serializable]
public class WP_rotate : MonoBehaviour
{
	// This used for rotating world props.

	public float Xaxis;
	public float Yaxis;
	public float Zaxis;

	public void  Update (){
		
		if(!variables.paused)
			transform.Rotate(Xaxis * Time.deltaTime, Yaxis * Time.deltaTime, Zaxis * Time.deltaTime);
	}
}
