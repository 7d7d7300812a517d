/*
 * Handles touches on the music toggle. MusicOff and MusicOn write the chosen state to
 * load_variables.loadMusic on every call, and touched lets the Toggle sound play at most once per
 * touch until FingerUp clears it.
 */
using UnityEngine;

[System.Serializable]
public class music_on_off : MonoBehaviour
{
    public bool touched;
    public bool onSound;

    public virtual void Start()
    {
        this.touched = false;
    }

    public virtual void MusicOff()
    {
        if (this.touched != true)
        {
            GameObject.Find("Toggle").GetComponent<AudioSource>().Play();

            this.touched = true;
        }
        load_variables.loadMusic = false;
    }

    public virtual void MusicOn()
    {
        // MusicOn plays the sound only when onSound is set, whereas MusicOff plays it on its first
        // call of any touch.
        if (this.onSound && this.touched != true)
        {
            GameObject.Find("Toggle").GetComponent<AudioSource>().Play();

            this.touched = true;
        }
        load_variables.loadMusic = true;
    }

    public virtual void FingerUp()
    {
        this.touched = false;
    }
}
