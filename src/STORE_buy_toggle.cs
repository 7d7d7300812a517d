/*
 * Enables or dims the store's buy control for the skin being browsed, and rechecks every frame so
 * it follows changes to money and ownership flags. For each index 1 to 8 it compares
 * variables.money with a fixed price and reads the matching skinN flag. The control is usable only
 * when money reaches the price and skinN is 0, and skin 0 is never buyable. Dimmed means alpha
 * 0.53 with interaction and raycasts off; enabled means alpha 1 with both on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

[System.Serializable]
public class STORE_buy_toggle : MonoBehaviour
{
    /// <summary>
    /// Because this runs every frame, a purchase or skin change needs no notification and shows on
    /// the next frame. A currentSkin outside 0 to 8 matches no branch, so the CanvasGroup keeps
    /// whatever state it last had.
    /// </summary>
    public virtual void Update()
    {
        // Skin 0 has no price here and is always dimmed and unclickable.
        if (variables.currentSkin == 0)
        {
            // The same three-field dimmed state repeats in every branch below, and GetComponent is
            // called again for each property on every frame.
            GetComponent<CanvasGroup>().alpha = 0.53f;
            GetComponent<CanvasGroup>().interactable = false;
            GetComponent<CanvasGroup>().blocksRaycasts = false;
        }
        else if (variables.currentSkin == 1)
        {
            // The comparison is inclusive, so money of exactly 15 can enable the control. Example:
            // money 14 fails here and dims it whatever skin1 holds.
            if (variables.money >= 15)
            {
                // Only a skin1 of exactly 0 allows buying.
                if (variables.skin1 == 0)
                {
                    // Enabled state: full opacity, clickable, and the control receives raycasts.
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    // A nonzero skin1 dims the control even when there is enough money.
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
            }
            else
            {
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
        else if (variables.currentSkin == 2)
        {
            // Price 30. Example: money 30 with skin2 0 enables the control; money 30 with skin2 1
            // dims it.
            if (variables.money >= 30)
            {
                if (variables.skin2 == 0)
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
            }
            else
            {
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
        else if (variables.currentSkin == 3)
        {
            // Price 45, checked against skin3. Example: money 50 with skin3 0 enables the control.
            if (variables.money >= 45)
            {
                if (variables.skin3 == 0)
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
            }
            else
            {
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
        else if (variables.currentSkin == 4)
        {
            // Prices step by 15 except at this branch, where skin 4 costs 75. Example: money 60
            // dims the control; money 80 with skin4 0 enables it.
            if (variables.money >= 75)
            {
                if (variables.skin4 == 0)
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
            }
            else
            {
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
        else if (variables.currentSkin == 5)
        {
            // Price 100, checked against skin5.
            if (variables.money >= 100)
            {
                if (variables.skin5 == 0)
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
            }
            else
            {
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
        else if (variables.currentSkin == 6)
        {
            // Price 115, checked against skin6.
            if (variables.money >= 115)
            {
                if (variables.skin6 == 0)
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
            }
            else
            {
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
        else if (variables.currentSkin == 7)
        {
            // Price 130, checked against skin7.
            if (variables.money >= 130)
            {
                if (variables.skin7 == 0)
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
            }
            else
            {
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
        else if (variables.currentSkin == 8)
        {
            // Price 145, the highest, checked against skin8. These thresholds match the prices
            // that STORE_price displays, so the two files must change together.
            if (variables.money >= 145)
            {
                if (variables.skin8 == 0)
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
            }
            else
            {
                // Last branch, with no trailing else; indices above 8 fall through untouched.
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
    }
}
