using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class camera_movement : MonoBehaviour
{
	public static float speed = 30;
	//camera's coord position

	public static float x = -657.19f; //camera start position

	public static float y = -3.94f;

	public static float z = -15.4f;

	//camera x axis will be the same but updates when the x axis moves
	//has to move at the same speed as the character so it doesn't get left behind
	//x axis will be the x axis of the character because that will move too
	//using deltatime to move at the same speed as the character

	public virtual void  Start ()
	{
		// Statics survive scene loads, so each level start puts them back.
		x = -657.19f;
		//camera start position

		y = -3.94f;
		
		z = -15.4f;
		// With speed at zero the first frame doesn't move. Update then picks 30 or 15.
		speed = 0;
	}

    public virtual void Update()
    {
		//transform position of the camera
		transform.position = new Vector3(x, y, z);
		
		// Speed is chosen after the move, so a slow motion change shows one frame later.
		if(!variables.finished)
			x += Time.deltaTime * speed;
		
		//if slow motion power up is on, make/keep camera speed at 15
		//(15 is the speed of the character that slows to half)
		if (power_up_variables.slowMotion)
			speed = 15;
		else
			speed = 30;
	}
}
