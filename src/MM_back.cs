/*
 * Drives a back button through press and release. A press enlarges its rect to 244x106 and plays
 * the click sound. The matching release shrinks it back to 204x86, plays the release sound, sets
 * the main camera's field of view to 60 and resets the shared menu state to menu 1, page 1, skin
 * 0.
 */
using UnityEngine;

[System.Serializable]
public class MM_back : MonoBehaviour
{
    /// <summary>
    /// pressed and released guard each other, so a repeated press or release event acts only once.
    /// Because released starts true, a release that comes before any press does nothing.
    /// </summary>
    public bool pressed;
    public bool released = true;
    public AudioSource pressAudio;
    public AudioSource releAudio;

    public virtual void Start()
    {
        this.pressAudio = GameObject.Find("PressedAudio").GetComponent<AudioSource>();
        this.releAudio = GameObject.Find("ReleasedAudio").GetComponent<AudioSource>();
    }

    public virtual void BackPress()
    {
        if (this.pressed != true)
        {
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(244, 106);

            this.pressAudio.Play();

            this.released = false;
            this.pressed = true;
        }
    }

    public virtual void BackRelease()
    {
        if (this.released != true)
        {
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(204, 86);

            this.releAudio.Play();

            // The camera and the three shared values are reset only on release, so a press that is
            // never released leaves the menu where it was.
            GameObject.Find("Main Camera").GetComponent<Camera>().fieldOfView = 60;

            variables.currentMenu = 1;
            variables.currentPage = 1;
            variables.currentSkin = 0;

            this.pressed = false;
            this.released = true;
        }
    }
}
