/*
 * The No button of the rocket confirm panel. It plays its sound on press and, on release, sets
 * purno1 and clears rocketpwrpurchase.view1; rocketpwrpurchase.Update reads purno1.
 */
using System;
using UnityEngine;

[Serializable]
public class purchaseno1 : MonoBehaviour
{
	[NonSerialized] static public System.Boolean purno1 = false;
	public AudioClip RocketNoSound;



	public virtual void Start ()
	{
		purno1 = false;
	}



	public virtual void Update ()
	{
	}



	public virtual void OnMouseDown ()
	{
		audio.clip = RocketNoSound;
		audio.Play();
	}



	public virtual void OnMouseUp ()
	{
		print("no");
		purno1 = true;
		rocketpwrpurchase.view1 = false;
	}



	public virtual void Main ()
	{
	}
}
