/*
 * Shows and enables this panel's canvas group only while variables.currentMenu equals its own
 * currentMenu number, and hides it otherwise, checked every frame. For example, MM_back sets
 * currentMenu to 1, which shows the panel numbered 1.
 */
using UnityEngine;

[System.Serializable]
public class MM_toggle_menu : MonoBehaviour
{
    public int currentMenu;

    public virtual void Update()
    {
        if (variables.currentMenu == this.currentMenu)
        {
            this.GetComponent<CanvasGroup>().alpha = 1;
            this.GetComponent<CanvasGroup>().interactable = true;
            this.GetComponent<CanvasGroup>().blocksRaycasts = true;
        }
        else
        {
            this.GetComponent<CanvasGroup>().alpha = 0;
            this.GetComponent<CanvasGroup>().interactable = false;
            this.GetComponent<CanvasGroup>().blocksRaycasts = false;
        }
    }
}
