/*
 * The No button for the bullet purchase. It plays BulletNoSound on press, then on release sets
 * purno3 and clears bulletpwrpurchase.view3, so one click does both.
 */
using System;
using UnityEngine;

[Serializable]
public class purchaseno2 : MonoBehaviour
{
	[NonSerialized] static public System.Boolean purno3 = false;
	public AudioClip BulletNoSound;



	public virtual void Start ()
	{
		purno3 = false;
	}



	public virtual void Update ()
	{
	}



	public virtual void OnMouseDown ()
	{
		audio.clip = BulletNoSound;
		audio.Play();
	}



	public virtual void OnMouseUp ()
	{
		print("no");
		purno3 = true;
		bulletpwrpurchase.view3 = false;
	}



	public virtual void Main ()
	{
	}
}
