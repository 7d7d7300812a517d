/*
 * Drives a level-select button for a two-digit level number. It works like the single-digit
 * version but resizes a second digit object as well. A press stores setMapName, enlarges the
 * frame, the label and both digits, and plays a click. The matching release shrinks them back,
 * plays the release sound and loads the "PA - Load Game" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class MM_level_2 : MonoBehaviour
{
    public bool pressed;
    public bool released = true;
    public AudioSource pressAudio;
    public AudioSource releAudio;
    public string setMapName;
    public GameObject level;
    public GameObject number1;
    public GameObject number2;

    public virtual void Start()
    {
        this.pressAudio = GameObject.Find("PressedAudio").GetComponent<AudioSource>();
        this.releAudio = GameObject.Find("ReleasedAudio").GetComponent<AudioSource>();
    }

    public virtual void LevelPress()
    {
        if (this.pressed != true)
        {
            load_variables.loadMapName = this.setMapName;

            this.GetComponent<RectTransform>().sizeDelta = new Vector2(905, 102);
            this.level.GetComponent<RectTransform>().sizeDelta = new Vector2(192, 82);
            // Both digits always get the same size, 56x82 when pressed and 46x62 at rest, so the
            // two-digit number scales as one unit beside the label.
            this.number1.GetComponent<RectTransform>().sizeDelta = new Vector2(56, 82);
            this.number2.GetComponent<RectTransform>().sizeDelta = new Vector2(56, 82);

            this.pressAudio.Play();

            this.released = false;
            this.pressed = true;
        }
    }

    public virtual void LevelRelease()
    {
        if (this.released != true)
        {
            this.GetComponent<RectTransform>().sizeDelta = new Vector2(865, 82);
            this.level.GetComponent<RectTransform>().sizeDelta = new Vector2(152, 62);
            this.number1.GetComponent<RectTransform>().sizeDelta = new Vector2(46, 62);
            this.number2.GetComponent<RectTransform>().sizeDelta = new Vector2(46, 62);

            this.releAudio.Play();

            // Scene loading takes effect on the next frame, so released is still set to true after
            // the call.
            this.pressed = false;

            SceneManager.LoadScene("PA - Load Game");

            this.released = true;
        }
    }
}
