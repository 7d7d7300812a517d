/*
 * Shows or hides a page-navigation arrow every frame, based on variables.currentPage. A hidden
 * arrow has alpha 0 and neither takes input nor blocks raycasts, so it cannot be clicked.
 */
using UnityEngine;

[System.Serializable]
public class MM_toggle_arrow : MonoBehaviour
{
    /// <summary>
    /// next and prev are checked independently. If both are set, the prev test runs second and its
    /// result overrides the one from next.
    /// </summary>
    public bool next;
    public bool prev;
    public int pageLimit;

    public virtual void Update()
    {
        if (this.next)
        {
            // With pageLimit 3, the next arrow shows on pages 1 and 2 and hides on page 3 or any
            // higher page.
            if (variables.currentPage < this.pageLimit)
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
        if (this.prev)
        {
            // The previous arrow shows on any page above 1, so page 1 is the lower bound.
            if (variables.currentPage > 1)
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
}
