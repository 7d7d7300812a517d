/*
 * A "next" button that works like the main-menu one with a smaller size. On press it sets the map
 * to load and raises currentMaxLevel if nextMapNumber is higher. On release it saves that level
 * under the same PlayerPrefs key and loads the loading scene. The pressed and released flags pair
 * each press with one release.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class FIN_next : MonoBehaviour {
  public bool pressed;
  public bool released = true;
  public AudioSource pressAudio;
  public AudioSource releAudio;
  public string setMapName;
  public int nextMapNumber;
  public virtual void Start() {
    pressAudio = GameObject.Find("PressedAudio").GetComponent<AudioSource>();
    releAudio = GameObject.Find("ReleasedAudio").GetComponent<AudioSource>();
  }
  public virtual void NextPress() {
    if(!pressed) {
      GetComponent<RectTransform>().sizeDelta = new Vector2(294f, 133f);
      pressAudio.Play();
      load_variables.loadMapName = setMapName;
      if(variables.currentMaxLevel < nextMapNumber) {
        variables.currentMaxLevel = nextMapNumber;
      }
      released = false;
      pressed = true;
    }
  }
  public virtual void NextRelease() {
    if(!released) {
      GetComponent<RectTransform>().sizeDelta = new Vector2(244f, 103f);
      releAudio.Play();
      PlayerPrefs.SetInt("pa_save", variables.currentMaxLevel);
      pressed = false;
      SceneManager.LoadScene("PA - Load Game");
      released = true;
    }
  }
}
