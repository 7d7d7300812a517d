/*
 * After a failure, waits 0.2 unpaused seconds and then spawns one new-best marker at spawnPoint.
 * Nothing spawns at scene start, because spawnedNewMark starts true. It also sets the shared
 * newBest flag near the best distance.
 */
using UnityEngine;

[System.Serializable]
public class new_best_spawner : MonoBehaviour {
  public GameObject newBestPrefab;
  public Transform spawnPoint;
  public bool spawnedNewMark;
  public float spawnTimer;
  public virtual void Start() {
    spawnedNewMark = true;
    spawnTimer = 0;
  }
  public virtual void Update() {
    // While failed stays set, this re-arms every frame. The countdown only finishes after failed
    // is cleared.
    if(variables.failed) {
      spawnedNewMark = false;
      spawnTimer = 0.2f;
    }
    if(!variables.paused) {
      if(spawnTimer > 0) {
        spawnTimer -= Time.deltaTime;
      }
    }
    if(spawnTimer <= 0 && !spawnedNewMark) {
      Instantiate(newBestPrefab, spawnPoint.position, spawnPoint.rotation);
      spawnedNewMark = true;
    }
    // Flags newBest one metre early. A best of 100 sets it at distance 99, and a best of 0 never
    // sets it.
    if(variables.bestDistance > 0 && variables.distance >= variables.bestDistance - 1 && !variables.newBest) {
      variables.newBest = true;
    }
  }
}
