/*
 * Shows frames per second once a second. The value comes from a single frame's deltaTime at that
 * moment, not an average.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class FPS : MonoBehaviour {
  public float fpsTimer = 1;
  public float fps;
  public virtual void Update() {
    fpsTimer -= Time.deltaTime;
    if(fpsTimer <= 0) {
      fps = 1f / Time.deltaTime;
      fpsTimer = 1;
    }
    GetComponent<Text>().text = fps.ToString("F0");
  }
}
