/*
 * Unpauses the AudioListener every frame, so audio stays unpaused while this object is active.
 */
using System;
using UnityEngine;

[Serializable]
public class soundplay : MonoBehaviour
{
	public virtual void Start ()
	{
	}



	public virtual void Update ()
	{
		AudioListener.pause = false;
	}



	public virtual void Main ()
	{
	}
}
