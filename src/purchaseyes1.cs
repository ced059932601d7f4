/*
 * The Yes button of the rocket confirm panel. Release increments rocketpwrpurchase.rocketcnt and
 * raises purdone1. rocketpwrpurchase.Update then charges the tier for the new count and resets the
 * flag. Update logs the count each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class purchaseyes1 : MonoBehaviour
{
	[NonSerialized] static public System.Boolean purdone1 = false;
	public AudioClip RocketYesSound;



	public virtual void Start ()
	{
		purdone1 = false;
	}



	public virtual void Update ()
	{
		print("******" + rocketpwrpurchase.rocketcnt);
	}



	public virtual void OnMouseDown ()
	{
		audio.clip = RocketYesSound;
		audio.Play();
	}



	public virtual void OnMouseUp ()
	{
		print("yes");
		purdone1 = true;
		rocketpwrpurchase.view1 = false;
		rocketpwrpurchase.rocketcnt ++;
	}



	public virtual void Main ()
	{
	}
}
