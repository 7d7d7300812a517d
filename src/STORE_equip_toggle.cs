/*
 * Enables or dims the store's equip control for the skin being browsed, re-evaluated every frame.
 * For indices 1 to 8 the control is usable only when skinN is exactly 1 and variables.skin differs
 * from the browsed index. Index 0 skips the flag check and is usable whenever variables.skin is
 * not 0. Dimmed means alpha 0.53 with interaction and raycasts off; enabled means alpha 1 with
 * both on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

[System.Serializable]
public class STORE_equip_toggle : MonoBehaviour
{
    /// <summary>
    /// There is no caching; every branch rewrites the CanvasGroup on each frame. A currentSkin
    /// outside 0 to 8 matches no branch and leaves the last state in place.
    /// </summary>
    public virtual void Update()
    {
        // Skin 0 is the only index with no skinN flag to check.
        if (variables.currentSkin == 0)
        {
            // Browsing the index that variables.skin already holds dims the control. Example: skin
            // 0 browsed with variables.skin 0 dims it; with variables.skin 4 it is enabled.
            if (variables.skin == 0)
            {
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
            else
            {
                GetComponent<CanvasGroup>().alpha = 1;
                GetComponent<CanvasGroup>().interactable = true;
                GetComponent<CanvasGroup>().blocksRaycasts = true;
            }
        }
        else if (variables.currentSkin == 1)
        {
            // The buy control needs skin1 == 0, while this control needs skin1 == 1. A value that
            // is neither leaves both controls dimmed.
            if (variables.skin1 == 1)
            {
                // Example: skin1 1 with variables.skin 1 dims the control; skin1 1 with
                // variables.skin 3 enables it.
                if (variables.skin == 1)
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
                else
                {
                    // Enabled state: full opacity, clickable, and the control receives raycasts.
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
            }
            else
            {
                // A skin1 other than 1 dims the control whatever variables.skin holds.
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
        else if (variables.currentSkin == 2)
        {
            // Same pattern as skin 1, using skin2 and index 2.
            if (variables.skin2 == 1)
            {
                if (variables.skin == 2)
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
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
            // Example: skin3 1 with variables.skin 5 enables the control; skin3 1 with
            // variables.skin 3 dims it.
            if (variables.skin3 == 1)
            {
                if (variables.skin == 3)
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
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
            // Skin 4: skin4 must be 1 and variables.skin must not be 4.
            if (variables.skin4 == 1)
            {
                if (variables.skin == 4)
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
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
            // Skin 5: skin5 must be 1 and variables.skin must not be 5.
            if (variables.skin5 == 1)
            {
                if (variables.skin == 5)
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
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
            // Skin 6: skin6 must be 1 and variables.skin must not be 6.
            if (variables.skin6 == 1)
            {
                if (variables.skin == 6)
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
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
            // Skin 7: skin7 must be 1 and variables.skin must not be 7.
            if (variables.skin7 == 1)
            {
                if (variables.skin == 7)
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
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
            // Skin 8: skin8 must be 1 and variables.skin must not be 8. This is the last branch,
            // with no trailing else.
            if (variables.skin8 == 1)
            {
                if (variables.skin == 8)
                {
                    GetComponent<CanvasGroup>().alpha = 0.53f;
                    GetComponent<CanvasGroup>().interactable = false;
                    GetComponent<CanvasGroup>().blocksRaycasts = false;
                }
                else
                {
                    GetComponent<CanvasGroup>().alpha = 1;
                    GetComponent<CanvasGroup>().interactable = true;
                    GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
            }
            else
            {
                // Example: skin8 0 dims the control even when variables.skin is some other index.
                GetComponent<CanvasGroup>().alpha = 0.53f;
                GetComponent<CanvasGroup>().interactable = false;
                GetComponent<CanvasGroup>().blocksRaycasts = false;
            }
        }
    }
}
