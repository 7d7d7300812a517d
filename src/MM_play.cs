/*
 * The Play button: press grows it to 343x154 and plays a sound, acting once until released.
 * Release shrinks it to 293x124, plays a second sound, sets the main camera's field of view to 50
 * and sets variables.currentMenu to 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

[System.Serializable]
public class MM_play : MonoBehaviour
{
    public bool pressed;
    public bool released = true;
    public AudioSource pressAudio;
    public AudioSource releAudio;

    public virtual void Start()
    {
        pressAudio = GameObject.Find("PressedAudio").GetComponent<AudioSource>();
        releAudio = GameObject.Find("ReleasedAudio").GetComponent<AudioSource>();
    }

    public virtual void PlayPress()
    {
        if (!pressed)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(343, 154);
            pressAudio.Play();
            released = false;
            pressed = true;
        }
    }

    public virtual void PlayRelease()
    {
        if (!released)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(293, 124);
            releAudio.Play();
            // If no object is named "Main Camera", or that object has no Camera, this line throws
            // a NullReferenceException.
            GameObject.Find("Main Camera").GetComponent<Camera>().fieldOfView = 50;
            variables.currentMenu = 2;
            pressed = false;
            released = true;
        }
    }
}
