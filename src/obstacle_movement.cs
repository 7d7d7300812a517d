/*
 * Moves an obstacle left along x at speed units per second until variables.finished is true. speed
 * is static and shared by every obstacle: 15 while the slow-motion power-up is active and 30
 * otherwise.
 */
using UnityEngine;

[System.Serializable]
public class obstacle_movement : MonoBehaviour
{
    [System.NonSerialized]
    public static float speed = 30;

    public virtual void Start()
    {
        speed = 30;
    }

    public virtual void Update()
    {
        if (!variables.finished)
        {
            transform.position = new Vector3(transform.position.x - Time.deltaTime * speed, transform.position.y, transform.position.z);
        }

        // speed is updated after the move, so a change in slow motion takes effect on the next
        // frame.
        if (power_up_variables.slowMotion)
        {
            speed = 15;
        }
        else
        {
            speed = 30;
        }
    }
}
