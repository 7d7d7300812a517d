using UnityEngine;

/// <summary>
/// Awake keeps this object through scene loads from its first frame.
/// </summary>
[System.Serializable]
public class Temp_DontDestroyOnLoad : MonoBehaviour
{
	// This script is used to set objects that are not be be destroyed on scene change.
	// This allows you to have objects multiple scenes which is useful especially for the menu.

	public void  Awake (){DontDestroyOnLoad(transform.gameObject);}
}
