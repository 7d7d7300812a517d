/*
 * Spawns bushes at bushSpawnPoint, the first after 0.1 seconds and then at random gaps of 0.5 to 4
 * seconds. The countdown stops while variables.paused is true.
 */
using UnityEngine;

[System.Serializable]
public class scenery_spawner : MonoBehaviour
{
    public float spawnTimer;
    public GameObject bushPrefab;
    public Transform bushSpawnPoint;
    public bool spawned;

    public virtual void Start()
    {
        spawnTimer = 0.1f;
        spawned = false;
    }

    public virtual void Update()
    {
        if (!variables.paused)
            spawnTimer -= Time.deltaTime;

        // spawned is cleared right after the timer is reset, so each time the timer runs out
        // exactly one bush is spawned.
        if (spawnTimer <= 0)
        {
            if (!spawned)
            {
                Instantiate(bushPrefab, bushSpawnPoint.position, bushSpawnPoint.rotation);
                spawned = true;
            }

            // Random.Range with float arguments picks a value between 0.5 and 4 seconds, so the
            // gap differs each time.
            spawnTimer = Random.Range(0.5f, 4);
            spawned = false;
        }
    }
}
