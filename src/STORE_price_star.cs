/*
 * Each frame, sets the color of the RawImage on this object from the shared skin state. It is
 * fully transparent when currentSkin is 0 or when the selected skin's flag equals 1, and black at
 * alpha 147 of 255 otherwise. As a result the star shows only for unbought skins and hides on the
 * frame after STORE_buy sets the flag.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class STORE_price_star : MonoBehaviour
{
	// This script controls the visibility of the price star icon that appears in the shop's select and buy panel.

	public void  Update (){
		
		// Skin 0 has no flag and no price, so its star always hides.
		if(variables.currentSkin == 0)
			GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
		
		else if(variables.currentSkin == 1){
			
			// Only a flag of exactly 1 counts as owned. A flag of 0, which PlayerPrefs returns for
			// a key that was never saved, keeps the star visible.
			if(variables.skin1 == 1)
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
			else
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 147);
		}
		
		else if(variables.currentSkin == 2){
			
			if(variables.skin2 == 1)
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
			else
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 147);
		}
		
		else if(variables.currentSkin == 3){
			
			if(variables.skin3 == 1)
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
			else
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 147);
		}
		
		else if(variables.currentSkin == 4){
			
			if(variables.skin4 == 1)
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
			else
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 147);
		}
		
		else if(variables.currentSkin == 5){
			
			if(variables.skin5 == 1)
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
			else
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 147);
		}
		
		else if(variables.currentSkin == 6){
			
			if(variables.skin6 == 1)
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
			else
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 147);
		}
		
		else if(variables.currentSkin == 7){
			
			if(variables.skin7 == 1)
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
			else
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 147);
		}
		
		else if(variables.currentSkin == 8){
			
			// When currentSkin is above 8 no branch matches, so the color from the previous frame
			// stays.
			if(variables.skin8 == 1)
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 0);
			else
				GetComponent<RawImage> ().color = new Color32(0, 0, 0, 147);
		}
		
	}
	
}
