/*
 * A level-select button: press stores this button's setMapName in load_variables.loadMapName,
 * enlarges the button, its level label and three number children, and plays a sound. Release
 * restores their sizes, plays a second sound and loads the "PA - Load Game" scene. The pressed and
 * released flags alternate, so repeated presses do nothing until a release, and a release without
 * a press is ignored. Start must run before either handler because it finds both audio sources by
 * object name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

[System.Serializable]
public class MM_level_3 : MonoBehaviour
{
    public bool pressed;
    public bool released = true;
    public AudioSource pressAudio;
    public AudioSource releAudio;
    public string setMapName;
    public GameObject level;
    public GameObject number1;
    public GameObject number2;
    public GameObject number3;

    public virtual void Start()
    {
        pressAudio = GameObject.Find("PressedAudio").GetComponent<AudioSource>();
        releAudio = GameObject.Find("ReleasedAudio").GetComponent<AudioSource>();
    }

    public virtual void LevelPress()
    {
        if (!pressed)
        {
            load_variables.loadMapName = setMapName;
            GetComponent<RectTransform>().sizeDelta = new Vector2(905, 102);
            level.GetComponent<RectTransform>().sizeDelta = new Vector2(192, 82);
            number1.GetComponent<RectTransform>().sizeDelta = new Vector2(56, 82);
            number2.GetComponent<RectTransform>().sizeDelta = new Vector2(56, 82);
            number3.GetComponent<RectTransform>().sizeDelta = new Vector2(56, 82);
            pressAudio.Play();
            released = false;
            pressed = true;
        }
    }

    public virtual void LevelRelease()
    {
        if (!released)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(865, 82);
            level.GetComponent<RectTransform>().sizeDelta = new Vector2(152f, 62f);
            number1.GetComponent<RectTransform>().sizeDelta = new Vector2(46f, 62f);
            number2.GetComponent<RectTransform>().sizeDelta = new Vector2(46f, 62f);
            number3.GetComponent<RectTransform>().sizeDelta = new Vector2(46f, 62f);
            releAudio.Play();
            pressed = false;
            // Unity finishes loading the new scene at the end of this frame, so the flag reset
            // below still runs.
            SceneManager.LoadScene("PA - Load Game");
            released = true;
        }
    }
}
