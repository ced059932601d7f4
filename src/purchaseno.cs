/*
 * The No button of the shield confirm panel. It plays a click sound on press and, on release, sets
 * purno and clears shildpwrpurchase.view, which closes the panel.
 */
using System;
using UnityEngine;

[Serializable]
public class purchaseno : MonoBehaviour
{
	[NonSerialized] static public System.Boolean purno = false;
	public AudioClip NoClickSound;



	public virtual void Start ()
	{
		purno = false;
	}



	public virtual void Update ()
	{
	}



	public virtual void OnMouseDown ()
	{
		audio.clip = NoClickSound;
		audio.Play();
	}



	public virtual void OnMouseUp ()
	{
		print("no");
		purno = true;
		shildpwrpurchase.view = false;
	}



	public virtual void Main ()
	{
	}
}
