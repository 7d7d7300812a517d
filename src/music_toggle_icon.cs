/*
 * Keeps the music icons and the music volume in step with variables.music every frame. The "on"
 * icon is visible and clickable only while music is true, and the "off" icon only while it is
 * false. The "Music" object's AudioSource volume is set to vol while music is on and to 0 while it
 * is off.
 */
using UnityEngine;

[System.Serializable]
public class music_toggle_icon : MonoBehaviour
{
    public bool on;
    public bool off;
    public float vol;

    public virtual void Update()
    {
        // on and off are tested separately, so one object with both flags set would end up visible
        // whichever way music is set.
        if (this.on)
        {
            if (variables.music == true)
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
        if (this.off)
        {
            if (variables.music == false)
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
        // This runs on every instance of the component, whatever its flags. The last instance to
        // update in a frame sets the volume, so every instance should carry the same vol.
        if (variables.music == true)
        {
            // The Music object is looked up by name on every frame, so an object with that exact
            // name and an AudioSource must exist in the scene.
            GameObject.Find("Music").GetComponent<AudioSource>().volume = this.vol;
        }
        else
        {
            GameObject.Find("Music").GetComponent<AudioSource>().volume = 0;
        }
    }
}
