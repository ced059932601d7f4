/*
 * The Yes button of the shield confirm panel. On release it adds one to
 * shildpwrpurchase.ShieldCount and sets purdone. shildpwrpurchase.Update then charges the price
 * for that new count and clears purdone. Update logs the count every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class purchaseyes : MonoBehaviour
{
	public AudioClip ShieldYesSound;
	[NonSerialized] static public System.Boolean purdone = false;



	public virtual void Start ()
	{
		purdone = false;
	}



	public virtual void Update ()
	{
		print("+++++++++++++" + shildpwrpurchase.ShieldCount);
	}



	public virtual void OnMouseDown ()
	{
		audio.clip = ShieldYesSound;
		audio.Play();
	}



	public virtual void OnMouseUp ()
	{
		print("yes");
		purdone = true;
		shildpwrpurchase.view = false;
		shildpwrpurchase.ShieldCount ++;
	}



	public virtual void Main ()
	{
	}
}
