/*
 * The Quit button: press grows it and plays a sound, acting once until released. Release shrinks
 * it, plays a second sound and starts a coroutine that quits the application after a short delay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

[System.Serializable]
public class MM_quit : MonoBehaviour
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

    /// <summary>
    /// Waits 0.1 seconds of scaled time before quitting; with Time.timeScale at zero the wait never
    /// ends.
    /// </summary>
    public virtual IEnumerator QuitApp()
    {
        yield return new WaitForSeconds(0.1f);
        Application.Quit();
    }

    public virtual void QuitPress()
    {
        if (!pressed)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(343, 154);
            pressAudio.Play();
            released = false;
            pressed = true;
        }
    }

    public virtual void QuitRelease()
    {
        if (!released)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(293, 124);
            releAudio.Play();
            // The coroutine is started by its method name, so this string must match QuitApp
            // exactly.
            StartCoroutine("QuitApp");
            pressed = false;
            released = true;
        }
    }
}
