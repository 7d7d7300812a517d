/*
 * Reacts once per press on the store control, playing a sound, narrowing the camera view and
 * setting the current menu to 3.
 */
using UnityEngine;

[System.Serializable]
public class store_touch : MonoBehaviour
{
    public bool touched;

    public virtual void Start()
    {
        this.touched = false;
    }

    public virtual void EnterStore()
    {
        // A held touch repeats nothing until FingerUp clears the flag.
        if (this.touched != true)
        {
            GameObject.Find("Toggle").GetComponent<AudioSource>().Play();

            GameObject.Find("Main Camera").GetComponent<Camera>().fieldOfView = 10;

            variables.currentMenu = 3;

            this.touched = true;
        }
    }

    public virtual void FingerUp()
    {
        this.touched = false;
    }
}
