/*
 * Writes this object's soundnum into soundloop.destroysound1 at start and every frame, so the
 * active scene chooses the background loop.
 */
using System;
using UnityEngine;

[Serializable]
public class soundchange : MonoBehaviour
{
	public System.Single soundnum;



	public virtual void Start ()
	{
		soundloop.destroysound1 = soundnum;
	}



	public virtual void Update ()
	{
		soundloop.destroysound1 = soundnum;
	}



	public virtual void Main ()
	{
	}
}
