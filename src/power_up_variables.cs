using UnityEngine;

[System.Serializable]
public class power_up_variables : MonoBehaviour
{
	// This script is used for setting the variables of the power ups.

	static public bool jumpBoost;
	static public bool slowMotion;

	static public float jumpTimer;
	static public float slowTimer;

	public void  Start (){
		jumpBoost = false;
		slowMotion = false;

		jumpTimer = 0;
		slowTimer = 0;
	}

	/// <summary>
	/// Each flag stays true while its timer is above zero. For example, setting jumpTimer to 5
	/// gives about 5 seconds of jumpBoost, and the flag clears one frame after the timer crosses
	/// zero.
	/// </summary>
	public void  Update (){

		if(jumpTimer > 0){
			jumpTimer -= Time.deltaTime;
			jumpBoost = true;
		}

		else {jumpBoost = false;}

		if(slowTimer > 0){
			slowTimer -= Time.deltaTime;
			slowMotion = true;
		}

		else {slowMotion = false;}
	}
}
