/*
 * Grows the logo every frame from 655x268, by 40 wide and 20 tall per second of elapsed time. The
 * growth stops once expand reaches or passes expandMax.
 */
using UnityEngine;

[System.Serializable]
public class MM_logo_expand : MonoBehaviour
{
    public float expand;
    public float expandMax;

    public virtual void Update()
    {
        this.GetComponent<RectTransform>().sizeDelta = new Vector2(655 + this.expand * 40, 268 + this.expand * 20);

        if (this.expand < this.expandMax)
            this.expand += Time.deltaTime;
    }
}
