using UnityEngine;

[System.Serializable]
public class load_variables : MonoBehaviour
{
	// This script is used for loading variabled between scenes.

	static public bool loadMusic;
	static public string loadMapName;
	
	static public bool startUp;
	
	public void  Start (){
		loadMusic = true;
		loadMapName = string.Empty;
		
		startUp = false;
	}
	
	/// <summary>
	/// Copies the statics every frame, so direct writes to variables.music or mapName are
	/// overwritten on the next Update.
	/// </summary>
	public void  Update (){
		variables.music = loadMusic;
		variables.mapName = loadMapName;
	}
}
