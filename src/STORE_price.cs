/*
 * Shows the price of the browsed skin in this object's Text, refreshed every frame. Indices 1 to 8
 * map to 15, 30, 45, 75, 100, 115, 130 and 145 while the matching skinN is 0, and to an empty
 * string otherwise. Skin 0 always shows nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

[System.Serializable]
public class STORE_price : MonoBehaviour
{
    /// <summary>
    /// The prices here are literal strings, and STORE_buy_toggle checks the same amounts as
    /// numbers, so the two files must change together.
    /// </summary>
    public virtual void Update()
    {
        // A currentSkin outside 0 to 8 matches no branch, so the previous text stays in place.
        if (variables.currentSkin == 0)
        {
            GetComponent<Text>().text = string.Empty;
        }
        else if (variables.currentSkin == 1)
        {
            // Any nonzero skin1 hides the price. Example: skin1 0 shows 15; skin1 1 shows an empty
            // label.
            if (variables.skin1 == 0)
            {
                GetComponent<Text>().text = "15";
            }
            else
            {
                GetComponent<Text>().text = string.Empty;
            }
        }
        else if (variables.currentSkin == 2)
        {
            if (variables.skin2 == 0)
            {
                GetComponent<Text>().text = "30";
            }
            else
            {
                GetComponent<Text>().text = string.Empty;
            }
        }
        else if (variables.currentSkin == 3)
        {
            if (variables.skin3 == 0)
            {
                GetComponent<Text>().text = "45";
            }
            else
            {
                GetComponent<Text>().text = string.Empty;
            }
        }
        else if (variables.currentSkin == 4)
        {
            if (variables.skin4 == 0)
            {
                // 75 breaks the step of 15 between neighbouring prices.
                GetComponent<Text>().text = "75";
            }
            else
            {
                GetComponent<Text>().text = string.Empty;
            }
        }
        else if (variables.currentSkin == 5)
        {
            if (variables.skin5 == 0)
            {
                GetComponent<Text>().text = "100";
            }
            else
            {
                GetComponent<Text>().text = string.Empty;
            }
        }
        else if (variables.currentSkin == 6)
        {
            if (variables.skin6 == 0)
            {
                GetComponent<Text>().text = "115";
            }
            else
            {
                GetComponent<Text>().text = string.Empty;
            }
        }
        else if (variables.currentSkin == 7)
        {
            if (variables.skin7 == 0)
            {
                GetComponent<Text>().text = "130";
            }
            else
            {
                GetComponent<Text>().text = string.Empty;
            }
        }
        else if (variables.currentSkin == 8)
        {
            // The highest price, 145, for skin 8.
            if (variables.skin8 == 0)
            {
                GetComponent<Text>().text = "145";
            }
            else
            {
                GetComponent<Text>().text = string.Empty;
            }
        }
    }
}
