/*
 * Restores normal time, waits one second, then loads the main menu scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class load_menu : MonoBehaviour
{
    public virtual System.Collections.IEnumerator SplashAndLoad()
    {
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene("PA - Main Menu");
    }

    public virtual void Start()
    {
        // This must run before the coroutine starts, because WaitForSeconds would never finish
        // while time stays paused at zero.
        Time.timeScale = 1;
        StartCoroutine("SplashAndLoad");
    }
}
