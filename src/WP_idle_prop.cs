/*
 * Scales the object in a breathing loop. Idle grows for the first two seconds of the four-second
 * timer and shrinks afterward, stretching Y by idle and X by half of it. The scale resets when the
 * timer reaches timerMin.
 */
using UnityEngine;

[System.Serializable]
public class WP_idle_prop : MonoBehaviour
{
	// This script is used for idle animation used in main menu.

	public float idle;
	public float timer = 4;
	public float timerMin;
	
	public float x = 1;
	public float y = 1;
	public float z = 1;
	
	public void  Start (){
		transform.localScale = new Vector3(x, y, z);
	}
	
	public void  Update (){
		
		transform.localScale = new Vector3(x + idle/2, y + idle, z);
		
		timer -= Time.deltaTime;
		
		if(timer > 2)
			idle += Time.deltaTime/16;
		
		else
			idle -= Time.deltaTime/16;
		
		if(timer <= timerMin){
			transform.localScale = new Vector3(x, y, z);
			idle = 0;
			timer = 4;
		}
	}
}
