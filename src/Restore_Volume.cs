/*
 * Sets the global listener volume back to full on every frame.
 */
using UnityEngine;

[System.Serializable]
public class Restore_Volume : MonoBehaviour {
  public virtual void Update() {
    AudioListener.volume = 1f;
  }
}
