using UnityEngine;

[System.Serializable]
public class Temp_Wait_and_Destroy : MonoBehaviour
{
	// This script is used for destroying temporary objects after a specified amount
	// of time like temporary messages.

	public float wait;
	
	public void  Update (){
		
		// Scaled seconds count down, and a timeScale of 0 stops it.
		wait -= Time.deltaTime;
		
		if(wait < 0)
			Destroy(gameObject);
	}
}
