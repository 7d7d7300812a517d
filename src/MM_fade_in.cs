/*
 * Fades a canvas group out at start-up; the alpha is half the remaining time, so a fadeTime of 2
 * starts fully opaque and reaches 0 as the timer runs out.
 */
using UnityEngine;

[System.Serializable]
public class MM_fade_in : MonoBehaviour
{
    public float fadeTime;
    public bool removeRaycast;

    public virtual void Update()
    {
        this.GetComponent<CanvasGroup>().alpha = this.fadeTime / 2;
        if (load_variables.startUp == false)
        {
            if (this.fadeTime > 0)
                this.fadeTime -= Time.deltaTime;

            // Only an instance with removeRaycast set marks start-up as done. Once
            // load_variables.startUp is true, every instance destroys itself at once, including on
            // later loads of this scene.
            if (this.fadeTime <= 0 && this.removeRaycast)
            {
                this.GetComponent<CanvasGroup>().interactable = false;
                this.GetComponent<CanvasGroup>().blocksRaycasts = false;
                load_variables.startUp = true;
            }
        }
        if (load_variables.startUp)
        {
            Object.Destroy(this.gameObject);
        }
    }
}
