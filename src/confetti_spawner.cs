/*
 * Spawns one confetti instance at the spawner's transform when variables.failed becomes true. A
 * static flag limits this to a single spawn.
 */
using UnityEngine;

[System.Serializable]
public class confetti_spawner : MonoBehaviour
{
    [System.NonSerialized]
    public static bool spawnedConfetti;

    [Header("Confetti")]
    public GameObject confetti;
    public Transform confettiSpawner;

    public virtual void Start()
    {
        // Start sets the static flag to true, so Update spawns confetti only after the flag has
        // been cleared to false while failed is true. The flag is then set again, which blocks any
        // further spawns from every instance.
        spawnedConfetti = true;
    }

    public virtual void Update()
    {
        if (variables.failed && spawnedConfetti == false)
        {
            Instantiate(confetti, confettiSpawner.position, confettiSpawner.rotation);
            spawnedConfetti = true;
        }
    }
}
