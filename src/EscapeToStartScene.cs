/*
 * Returns to the scene named "start" on the frame Escape is pressed down.
 */
using System;
using UnityEngine;

[Serializable]
public class EscapeToStartScene : MonoBehaviour
{
	public virtual void Start ()
	{
	}



	public virtual void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("start");
		}
	}



	public virtual void Main ()
	{
	}
}
