/*
 * Fades a CanvasGroup out over two seconds. Alpha is timer divided by 2, so 1 second left gives
 * 0.5.
 */
using UnityEngine;

[System.Serializable]
public class fade_in_game : MonoBehaviour {
  public float timer = 2;
  public virtual void Start() {
    timer = 2;
  }
  public virtual void Update() {
    GetComponent<CanvasGroup>().alpha = timer / 2;
    if(timer > 0) {
      timer -= Time.deltaTime;
    }
  }
}
