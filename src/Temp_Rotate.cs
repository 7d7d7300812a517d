using UnityEngine;

[System.Serializable]
public class Temp_Rotate : MonoBehaviour
{
	// This script is used for rotating temporary objects on the specified axes
	// while the game is not paused.

	public float Xaxis;
	public float Yaxis;
	public float Zaxis;

	/// <summary>
	/// Speeds are degrees per second, scaled by frame time. Nothing turns while the game is paused.
	/// </summary>
	public void  Update (){
		
		if(!variables.paused)
			transform.Rotate(Xaxis * Time.deltaTime, Yaxis * Time.deltaTime, Zaxis * Time.deltaTime);
	}

}
