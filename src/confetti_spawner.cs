using UnityEngine;

[System.Serializable]
public class confetti_spawner : MonoBehaviour
{
    [System.NonSerialized]
    public static bool spawConfetti;

    [Header("Confetti")]
    public GameObject confetti;
    public Transform confettiSpawner;

    public virtual void Start()
    {
        spawConfetti = true;
    }

    public virtual void Update()
    {
        if (variables.failed && spawConfetti == false)
        {
            Instantiate(confetti, confettiSpawner.position, confettiSpawner.rotation);
            spawConfetti = true;
        }
    }
}
