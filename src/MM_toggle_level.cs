/*
 * Locks level buttons above variables.currentMaxLevel every frame. For example, with
 * currentMaxLevel 4, buttons 1 to 4 are fully visible and clickable, while 5 and above are dimmed
 * to 65% and ignore input.
 */
using UnityEngine;

[System.Serializable]
public class MM_toggle_level : MonoBehaviour
{
    public int levelNumber;

    public virtual void Update()
    {
        if (variables.currentMaxLevel < this.levelNumber)
        {
            this.GetComponent<CanvasGroup>().alpha = 0.65f;
            this.GetComponent<CanvasGroup>().interactable = false;
            this.GetComponent<CanvasGroup>().blocksRaycasts = false;
        }
        else
        {
            this.GetComponent<CanvasGroup>().alpha = 1;
            this.GetComponent<CanvasGroup>().interactable = true;
            this.GetComponent<CanvasGroup>().blocksRaycasts = true;
        }
    }
}
