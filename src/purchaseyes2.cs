/*
 * The Yes button for the bullet purchase. It plays BulletYesSound on press, and on release sets
 * purdone3, clears bulletpwrpurchase.view3 and adds one to bulletpwrpurchase.bulletcnt. The count
 * is logged every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class purchaseyes2 : MonoBehaviour
{
	public AudioClip BulletYesSound;
	[NonSerialized] static public System.Boolean purdone3 = false;



	public virtual void Start ()
	{
		purdone3 = false;
	}



	public virtual void Update ()
	{
		print("************" + bulletpwrpurchase.bulletcnt);
	}



	public virtual void OnMouseDown ()
	{
		audio.clip = BulletYesSound;
		audio.Play();
	}



	public virtual void OnMouseUp ()
	{
		print("yes");
		purdone3 = true;
		bulletpwrpurchase.view3 = false;
		bulletpwrpurchase.bulletcnt ++;
	}



	public virtual void Main ()
	{
	}
}
