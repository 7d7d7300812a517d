/*
 * An arrow button. On press it grows to 116x130, plays the sound on the "Toggle" object, and moves
 * variables.currentPage up one if next is set or down one if prev is set. Release returns it to
 * 106x120, and a press acts only once until released.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

[System.Serializable]
public class MM_next_prev_page : MonoBehaviour
{
    public bool pressed;
    public bool released = true;
    public AudioSource pressAudio;
    public bool next;
    public bool prev;

    public virtual void Start()
    {
        pressAudio = GameObject.Find("Toggle").GetComponent<AudioSource>();
    }

    public virtual void ArrowPress()
    {
        if (next && !pressed)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(116, 130);
            pressAudio.Play();
            variables.currentPage++;
            released = false;
            pressed = true;
        }
        // With both next and prev set, the block above has already set pressed, so only the
        // forward step happens.
        if (prev && !pressed)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(116, 130);
            pressAudio.Play();
            variables.currentPage--;
            released = false;
            pressed = true;
        }
    }

    public virtual void ArrowRelease()
    {
        if (!released)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(106, 120);
            pressed = false;
            released = true;
        }
    }
}
