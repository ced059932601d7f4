/*
 * Runs a one-off car purchase that costs 3000 coins. A click opens either a confirm panel or a
 * no-money panel, and Update applies the matching static flags to those panels every frame. The
 * confirm and cancel clicks arrive through static flags on Car1done and car1cancel. The purchase
 * is saved in PlayerPrefs, so later loads hide this object's renderer.
 */
using System;
using UnityEngine;

[Serializable]
public class purchasecar50 : MonoBehaviour
{
	[NonSerialized] static public System.Boolean buttonon1 = false;
	public GameObject NoMoneyPanel;
	public GameObject conf;
	[NonSerialized] static public System.Boolean show = false;
	[NonSerialized] static public System.Boolean moredim = false;



	public virtual void Start ()
	{
		moredim = false;
		show = false;
		NoMoneyPanel.SetActive(false);
		// A stored value of 411 marks the purchase as done.
		if(PlayerPrefs.GetFloat("purchacedone1") == 411)
		{
			buttonon1 = true;
			renderer.enabled = false;
		}
	}



	public virtual void Update ()
	{
		if(!moredim)
		{
			NoMoneyPanel.SetActive(false);
		}
		if (moredim)
		{
			NoMoneyPanel.SetActive(true);
		}
		if (!show)
		{
			conf.SetActive(false);
		}
		if (show)
		{
			conf.SetActive(true);
		}
		// Each flag is cleared as soon as it is read, so one click charges only once.
		if (Car1done.Car1Clicked)
		{
			Car1done.Car1Clicked = false;
			show = false;
			System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 3000;
			PlayerPrefs.SetFloat("Coincollect", coins);
			PlayerPrefs.Save();
			PlayerPrefs.SetFloat("purchacedone1", 411);
			PlayerPrefs.Save();
			Debug.Log("prefs" + PlayerPrefs.GetFloat("purchacedone1"));
			buttonon1 = true;
			conf.SetActive(false);
		}
		if (car1cancel.Car1CancelClicked)
		{
			car1cancel.Car1CancelClicked = false;
			show = false;
		}
	}



	public virtual void OnMouseDown ()
	{
		if (PlayerPrefs.GetFloat("Coincollect") < 3000)
		{
			print("sorry you don't have a money");
			moredim = true;
		}
		else
		{
			show = true;
		}
	}



	public virtual void Main ()
	{
	}
}
