/*
 * Drives the endless-mode button. A press enlarges it from 560x124 to 610x154, plays a click and
 * stores "level_endless" as the map to load. The matching release restores the size, plays the
 * release sound and loads the "PA - Load Game" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class MM_endless_mode : MonoBehaviour
{
    public bool pressed;
    public bool released = true;
    public AudioSource pressAudio;
    public AudioSource releAudio;

    public virtual void Start()
    {
        this.pressAudio = GameObject.Find("PressedAudio").GetComponent<AudioSource>();
        this.releAudio = GameObject.Find("ReleasedAudio").GetComponent<AudioSource>();
    }

    public virtual void EndlessModePress()
    {
        if (this.pressed != true)
        {
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(610, 154);

            // The map name is written on press, so it is already in place by the time the release
            // loads the loading scene.
            load_variables.loadMapName = "level_endless";

            this.pressAudio.Play();

            this.released = false;
            this.pressed = true;
        }
    }

    public virtual void EndlessModeRelease()
    {
        if (this.released != true)
        {
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(560, 124);

            this.releAudio.Play();

            // LoadScene only switches the scene on the next frame, so the flag assignments after
            // it still run on this object.
            SceneManager.LoadScene("PA - Load Game");

            this.pressed = false;
            this.released = true;
        }
    }
}
