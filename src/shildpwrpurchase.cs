/*
 * Runs the four-tier shield upgrade against the saved coin total. A click compares the coins with
 * the next tier's price and sets view, and Update mirrors view onto the confirm panel. The Yes
 * button (purchaseyes) then adds one to ShieldCount and sets purdone, and Update charges that tier
 * and saves the count under "done11". The tier bar, cost text and diamond icon are redrawn from
 * ShieldCount every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class shildpwrpurchase : MonoBehaviour
{
	public GameObject ShieldPowerIcon1;
	public GameObject ShieldPowerIcon2;
	public GameObject ShieldPowerIcon3;
	public GameObject ShieldPowerIcon4;
	public GameObject ShieldPowerIcon5;
	public GameObject dimond;
	/// <summary>
	/// Set when a charge finds too few coins; the display blocks below then stop updating.
	/// </summary>
	public System.Boolean ShieldMaxed = false;
	public GameObject confirmscr;
	public AudioClip BuySound;
	/// <summary>
	/// Owned tiers, from 0 to 4. purchaseyes increments this count before the charge runs.
	/// </summary>
	[NonSerialized] static public System.Int32 ShieldCount = 0;
	[NonSerialized] static public System.Boolean view = false;
	[NonSerialized] static public System.Boolean ShowDiamondText = false;
	public GameObject fill;
	public GameObject fill1;
	public GameObject unfill1;
	public GameObject fill2;
	public GameObject unfill2;
	public GameObject fill3;
	public GameObject unfill3;
	public GameObject fill4;
	public GameObject unfill4;
	public GameObject Diamondtxt;



	public virtual void Start ()
	{
		ShowDiamondText = false;
		dimond.SetActive(true);
		view = false;
		confirmscr.SetActive(false);
		// The count is stored as a float, and the cast truncates it to the tier number.
		ShieldCount = (int)PlayerPrefs.GetFloat("done11");
		shildamt.shildcost = " 100";
		fill.SetActive(true);
		unfill1.SetActive(true);
		unfill2.SetActive(true);
		unfill3.SetActive(true);
		unfill4.SetActive(true);
		fill1.SetActive(false);
		fill2.SetActive(false);
		fill3.SetActive(false);
		fill4.SetActive(false);
		Diamondtxt.SetActive(false);
	}



	public virtual void Update ()
	{
		// view is checked next in both directions, so at the end of each frame the panel matches
		// view, whatever purno holds.
		if (purchaseno.purno)
		{
			confirmscr.SetActive(false);
		}
		if (view)
		{
			confirmscr.SetActive(true);
		}
		if (!view)
		{
			confirmscr.SetActive(false);
		}
		if (!ShowDiamondText)
		{
			Diamondtxt.SetActive(false);
		}
		// Each block shows the price of the next tier and fills one more segment. For example,
		// ShieldCount 3 shows " 1500" with fill1 to fill3 on.
		if (ShieldCount == 1 && !ShieldMaxed)
		{
			dimond.SetActive(true);
			shildamt.shildcost = " 400";
			fill1.SetActive(true);
			unfill1.SetActive(false);
		}
		if (ShieldCount == 2 && !ShieldMaxed)
		{
			dimond.SetActive(true);
			shildamt.shildcost = " 800";
			fill1.SetActive(true);
			fill2.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
		}
		if (ShieldCount == 3 && !ShieldMaxed)
		{
			dimond.SetActive(true);
			shildamt.shildcost = " 1500";
			fill1.SetActive(true);
			fill2.SetActive(true);
			fill3.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
			unfill3.SetActive(false);
		}
		// When all tiers are owned, the diamond and the cost text are cleared and the button
		// deactivates itself, ending its Update and clicks.
		if (ShieldCount == 4 && !ShieldMaxed)
		{
			dimond.SetActive(false);
			shildamt.shildcost = String.Empty;
			fill1.SetActive(true);
			fill2.SetActive(true);
			fill3.SetActive(true);
			fill4.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
			unfill3.SetActive(false);
			unfill4.SetActive(false);
			gameObject.SetActive(false);
		}
		// purdone is cleared right away, so one Yes click charges only once.
		if (purchaseyes.purdone)
		{
			confirmscr.SetActive(false);
			purchaseyes.purdone = false;
			// ShieldCount already counts the tier being bought. Example: with 900 coins at count
			// 1, Yes makes the count 2; 900 is not below 400, so 500 is saved and "done11" becomes
			// 2.
			if (ShieldCount == 1)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") < 100))
				{
					System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 100;
					PlayerPrefs.SetFloat("Coincollect", coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("done11", ShieldCount);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					ShieldMaxed = true;
				}
			}
			if (ShieldCount == 2)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") < 400))
				{
					System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 400;
					PlayerPrefs.SetFloat("Coincollect", coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("done11", ShieldCount);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					ShieldMaxed = true;
				}
			}
			if (ShieldCount == 3)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") < 800))
				{
					System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 800;
					PlayerPrefs.SetFloat("Coincollect", coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("done11", ShieldCount);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					ShieldMaxed = true;
				}
			}
			if (ShieldCount == 4)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") < 1500))
				{
					System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 1500;
					PlayerPrefs.SetFloat("Coincollect", coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("done11", ShieldCount);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					ShieldMaxed = true;
				}
			}
		}
	}



	public virtual void OnMouseDown ()
	{
		audio.clip = BuySound;
		audio.Play();
		// Each branch pairs the count with the next tier's price. For example, 120 coins at count
		// 0 opens the panel, but at count 1 the else branch shows the diamond text instead.
		if (!(PlayerPrefs.GetFloat("Coincollect") < 100) && ShieldCount == 0)
		{
			view = true;
		}
		else if (!(PlayerPrefs.GetFloat("Coincollect") < 400) && ShieldCount == 1)
		{
			view = true;
		}
		else if (!(PlayerPrefs.GetFloat("Coincollect") < 800) && ShieldCount == 2)
		{
			view = true;
		}
		else if (!(PlayerPrefs.GetFloat("Coincollect") < 1500) && ShieldCount == 3)
		{
			view = true;
		}
		else if (ShieldCount >= 4)
		{
			print("all shld pwr set");
			// With the collider off, this object gets no more mouse events.
			collider.enabled = false;
		}
		else
		{
			view = false;
			print("sorry123");
			ShowDiamondText = true;
			Diamondtxt.SetActive(true);
		}
	}



	public virtual void Main ()
	{
	}
}
