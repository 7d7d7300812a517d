/*
 * Shows variables.money as text in this object's Text, rewritten every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

[System.Serializable]
public class STORE_money : MonoBehaviour
{
    public virtual void Update()
    {
        GetComponent<Text>().text = variables.money.ToString();
    }
}
