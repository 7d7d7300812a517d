/*
 * Shows one page panel at a time, and only inside menu 2. A panel is visible and clickable when
 * variables.currentPage equals its currentPage number, and hidden otherwise.
 */
using UnityEngine;

[System.Serializable]
public class MM_toggle_page : MonoBehaviour
{
    public int currentPage;

    public virtual void Update()
    {
        // In any menu other than 2, every page is hidden no matter what currentPage holds. The
        // page number therefore has an effect only while menu 2 is open.
        if (variables.currentMenu == 2)
        {
            if (variables.currentPage == this.currentPage)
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
        else
        {
            this.GetComponent<CanvasGroup>().alpha = 0;
            this.GetComponent<CanvasGroup>().interactable = false;
            this.GetComponent<CanvasGroup>().blocksRaycasts = false;
        }
    }
}
