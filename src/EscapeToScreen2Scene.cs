/*
 * Loads the scene named "screen2" on the frame Escape is pressed, checked once per frame in
 * Update.
 */
using System;
using UnityEngine;

[Serializable]
public class EscapeToScreen2Scene : MonoBehaviour
{
	public virtual void Start ()
	{
	}



	public virtual void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("screen2");
		}
	}



	public virtual void Main ()
	{
	}
}
