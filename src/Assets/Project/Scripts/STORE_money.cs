using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[System.Serializable]
public class STORE_money : MonoBehaviour
{
    public STORE_money()
    {
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, (object)variables.money);
    }

    public virtual void Main()
    {
    }
}
