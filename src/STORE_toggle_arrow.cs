/*
 * Each frame, shows or hides the arrow by setting its CanvasGroup alpha, interactable and
 * blocksRaycasts together, so a hidden arrow also ignores clicks. The next arrow stays live while
 * currentSkin is below pageLimit.
 */
using UnityEngine;

[System.Serializable]
public class STORE_toggle_arrow : MonoBehaviour
{
	// This script controls the visibility of the toggle arrows in the 
	// shop menu depending on the current skin number.

	public bool next;
	public bool prev;
	
	/// <summary>
	/// Example: with pageLimit 8, the next arrow hides on skin 8.
	/// </summary>
	public int pageLimit;
	
	public void  Update (){
		
		if(next){
			
			if(variables.currentSkin < pageLimit){
				GetComponent<CanvasGroup>().alpha = 1;
				GetComponent<CanvasGroup>().interactable = true;
				GetComponent<CanvasGroup>().blocksRaycasts = true;
			}
			
			else{
				GetComponent<CanvasGroup>().alpha = 0;
				GetComponent<CanvasGroup>().interactable = false;
				GetComponent<CanvasGroup>().blocksRaycasts = false;
			}
		}
		
		if(prev){
			
			if(variables.currentSkin > 0){
				GetComponent<CanvasGroup>().alpha = 1;
				GetComponent<CanvasGroup>().interactable = true;
				GetComponent<CanvasGroup>().blocksRaycasts = true;
			}
			
			else{
				GetComponent<CanvasGroup>().alpha = 0;
				GetComponent<CanvasGroup>().interactable = false;
				GetComponent<CanvasGroup>().blocksRaycasts = false;
			}
		}
	}
	
}
