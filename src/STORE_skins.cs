/*
 * Each frame, shows the selected skin's texture from the nine Inspector fields and sets the
 * CanvasGroup alpha. Skin 0 and owned skins get alpha 1. An unowned skin gets 0.5 while its price
 * exceeds variables.money. Money is checked every frame, so a purchase in STORE_buy can dim other
 * unowned skins on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class STORE_skins : MonoBehaviour
{
	// This script sets the skin icon in the select and buy panel of the shop.
	// It also sets the appropriate skin alpha depending on the current money value.

	public Texture skin0;
	/// <summary>
	/// These textures share their numbering with the variables.skinN purchase flags, but they are
	/// images, not the flags.
	/// </summary>
	public Texture skin1;
	public Texture skin2;
	public Texture skin3;
	public Texture skin4;
	public Texture skin5;
	public Texture skin6;
	public Texture skin7;
	public Texture skin8;
	
	public void  Update (){
		
		// Skin 0 has no price, so it is always shown at full alpha.
		if(variables.currentSkin == 0){
			GetComponent<RawImage>().texture = skin0;
			GetComponent<CanvasGroup>().alpha = 1;
		}
		
		else if(variables.currentSkin == 1){
			GetComponent<RawImage>().texture = skin1;
			
			// Here unowned means a flag equal to 0, while STORE_price_star treats only 1 as owned.
			// A flag value other than 0 or 1 would count as owned here and unowned there.
			if(variables.skin1 == 0){
				
				// Example: with money at 14 the icon dims to 0.5; at exactly 15 the test fails and
				// alpha is 1.
				if(variables.money < 15)
					GetComponent<CanvasGroup>().alpha = 0.5f;
				else
					GetComponent<CanvasGroup>().alpha = 1;
			}
			
			else
				GetComponent<CanvasGroup>().alpha = 1;
		}
		
		else if(variables.currentSkin == 2){
			GetComponent<RawImage>().texture = skin2;
			
			if(variables.skin2 == 0){
				
				if(variables.money < 30)
					GetComponent<CanvasGroup>().alpha = 0.5f;
				else
					GetComponent<CanvasGroup>().alpha = 1;
			}
			
			else
				GetComponent<CanvasGroup>().alpha = 1;
		}
		
		else if(variables.currentSkin == 3){
			GetComponent<RawImage>().texture = skin3;
			
			if(variables.skin3 == 0){
				
				if(variables.money < 45)
					GetComponent<CanvasGroup>().alpha = 0.5f;
				else
					GetComponent<CanvasGroup>().alpha = 1;
			}
			
			else
				GetComponent<CanvasGroup>().alpha = 1;
		}
		
		else if(variables.currentSkin == 4){
			GetComponent<RawImage>().texture = skin4;
			
			if(variables.skin4 == 0){
				
				if(variables.money < 75)
					GetComponent<CanvasGroup>().alpha = 0.5f;
				else
					GetComponent<CanvasGroup>().alpha = 1;
			}
			
			else
				GetComponent<CanvasGroup>().alpha = 1;
		}
		
		else if(variables.currentSkin == 5){
			GetComponent<RawImage>().texture = skin5;
			
			if(variables.skin5 == 0){
				
				if(variables.money < 100)
					GetComponent<CanvasGroup>().alpha = 0.5f;
				else
					GetComponent<CanvasGroup>().alpha = 1;
			}
			
			else
				GetComponent<CanvasGroup>().alpha = 1;
		}
		
		else if(variables.currentSkin == 6){
			GetComponent<RawImage>().texture = skin6;
			
			if(variables.skin6 == 0){
				
				if(variables.money < 115)
					GetComponent<CanvasGroup>().alpha = 0.5f;
				else
					GetComponent<CanvasGroup>().alpha = 1;
			}
			
			else
				GetComponent<CanvasGroup>().alpha = 1;
		}
		
		else if(variables.currentSkin == 7){
			GetComponent<RawImage>().texture = skin7;
			
			if(variables.skin7 == 0){
				
				if(variables.money < 130)
					GetComponent<CanvasGroup>().alpha = 0.5f;
				else
					GetComponent<CanvasGroup>().alpha = 1;
			}
			
			else
				GetComponent<CanvasGroup>().alpha = 1;
		}
		
		else if(variables.currentSkin == 8){
			// When currentSkin is above 8 no branch matches, and the last texture and alpha stay.
			GetComponent<RawImage>().texture = skin8;
			
			if(variables.skin8 == 0){
				
				if(variables.money < 145)
					GetComponent<CanvasGroup>().alpha = 0.5f;
				else
					GetComponent<CanvasGroup>().alpha = 1;
			}
			
			else
				GetComponent<CanvasGroup>().alpha = 1;
		}
	}
}
