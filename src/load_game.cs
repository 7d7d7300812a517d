/*
 * Starts normal game time, then after a 2.3-second delay loads the scene named by
 * variables.mapName.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class load_game : MonoBehaviour
{
    public virtual System.Collections.IEnumerator WaitAndLoad()
    {
        yield return new WaitForSeconds(2.3f);
        SceneManager.LoadScene(variables.mapName);
    }

    public virtual void Start()
    {
        // WaitForSeconds runs on scaled time, so a timeScale of zero left over from a paused scene
        // would stall the load forever.
        Time.timeScale = 1;
        StartCoroutine("WaitAndLoad");
    }
}
