/*
 * Plays background music from one object that is kept across scene loads, switching on the static
 * destroysound1. A value of 0 stops the music, 1 plays LoopSound1 and 2 plays LoopSound2.
 */
using System;
using UnityEngine;

[Serializable]
public class soundloop : MonoBehaviour
{
	public AudioClip LoopSound1;
	public AudioClip LoopSound2;
	[NonSerialized] static public System.Single destroysound1 = 0.0F;
	private System.Single tim0;
	private System.Single tim1;
	private System.Single tim2;



	public virtual void Start ()
	{
		DontDestroyOnLoad(transform.gameObject);
		tim0 = 0;
		tim1 = 0;
		tim2 = 0;
		// Keeps the screen from dimming.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}



	public virtual void FixedUpdate ()
	{
		if (destroysound1 == 0)
		{
			// A counter reaches 1 only on the first fixed step after its mode is entered. Setting
			// it to 3 and zeroing the others makes each change act once; for example, modes 1, 2,
			// 1 play LoopSound1, then LoopSound2, then LoopSound1 again.
			tim0 += 1;
			if (tim0 == 1)
			{
				audio.clip = LoopSound1;
				audio.Stop();
				tim0 = 3;
				tim1 = 0;
				tim2 = 0;
			}
		}
		if (destroysound1 == 1)
		{
			tim1 += 1;
			if (tim1 == 1)
			{
				audio.clip = LoopSound1;
				audio.Play();
				tim0 = 0;
				tim1 = 3;
				tim2 = 0;
			}
		}
		if (destroysound1 == 2)
		{
			tim2 += 1;
			if (tim2 == 1)
			{
				audio.clip = LoopSound2;
				audio.Play();
				tim0 = 0;
				tim2 = 3;
				tim1 = 0;
			}
		}
	}



	public virtual void Main ()
	{
	}
}
