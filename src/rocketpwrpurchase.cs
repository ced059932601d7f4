/*
 * Runs the four-tier rocket upgrade against the saved coin total. A click checks the coins against
 * the next tier's price and sets view1, which shows the confirm panel. The Yes button
 * (purchaseyes1) then increments rocketcnt and sets purdone1, and Update charges that tier and
 * saves the count under "ro11". Prices are 100, 400, 800 and 1500 for tiers 1 to 4, and the bar
 * and cost text are redrawn from rocketcnt every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class rocketpwrpurchase : MonoBehaviour
{
	public GameObject confirmscr1;
	[NonSerialized] static public System.Boolean view1 = false;
	public AudioClip BuySound;
	public GameObject rocketpwr1;
	public GameObject rocketpwr2;
	public GameObject rocketpwr3;
	public GameObject rocketpwr4;
	public GameObject rocketpwr5;
	/// <summary>
	/// Owned tiers, from 0 to 4. purchaseyes1 increments this count before the charge runs.
	/// </summary>
	[NonSerialized] static public System.Int32 rocketcnt = 0;
	/// <summary>
	/// Set when a charge finds too few coins; after that, the display blocks in Update stop
	/// running.
	/// </summary>
	public System.Boolean RocketMaxed = false;
	public GameObject dimond1;
	public GameObject fill;
	public GameObject fill1;
	public GameObject unfill1;
	public GameObject fill2;
	public GameObject unfill2;
	public GameObject fill3;
	public GameObject unfill3;
	public GameObject fill4;
	public GameObject unfill4;
	public GameObject Diamondtxt1;
	[NonSerialized] static public System.Boolean ShowDiamondText = false;



	public virtual void Start ()
	{
		view1 = false;
		confirmscr1.SetActive(false);
		ShowDiamondText = false;
		rocketcnt = (int)PlayerPrefs.GetFloat("ro11");
		dimond1.SetActive(true);
		// Start draws an empty bar, and Update fills it for the loaded count on the first frame.
		rocketamt.rocketcost = " 100";
		fill.SetActive(true);
		unfill1.SetActive(true);
		unfill2.SetActive(true);
		unfill3.SetActive(true);
		unfill4.SetActive(true);
		fill1.SetActive(false);
		fill2.SetActive(false);
		fill3.SetActive(false);
		fill4.SetActive(false);
		Diamondtxt1.SetActive(false);
	}



	public virtual void Update ()
	{
		// purno1 hides the panel, but view1 is checked after it, so while view1 is true the panel
		// stays shown.
		if (purchaseno1.purno1)
		{
			confirmscr1.SetActive(false);
		}
		if (view1)
		{
			confirmscr1.SetActive(true);
		}
		if (!ShowDiamondText)
		{
			Diamondtxt1.SetActive(false);
		}
		// Each block shows the price of the next tier and fills one more segment. For example,
		// rocketcnt 2 shows " 800" with fill1 and fill2 on.
		if (rocketcnt == 1 && !RocketMaxed)
		{
			rocketamt.rocketcost = " 400";
			fill1.SetActive(true);
			unfill1.SetActive(false);
		}
		if (rocketcnt == 2 && !RocketMaxed)
		{
			rocketamt.rocketcost = " 800";
			fill1.SetActive(true);
			fill2.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
		}
		if (rocketcnt == 3 && !RocketMaxed)
		{
			rocketamt.rocketcost = " 1500";
			fill1.SetActive(true);
			fill2.SetActive(true);
			fill3.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
			unfill3.SetActive(false);
		}
		if (rocketcnt == 4 && !RocketMaxed)
		{
			// At four tiers there is nothing left to buy: the cost text is emptied and this button
			// deactivates itself, which ends its Update and clicks.
			rocketamt.rocketcost = String.Empty;
			gameObject.SetActive(false);
			fill1.SetActive(true);
			fill2.SetActive(true);
			fill3.SetActive(true);
			fill4.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
			unfill3.SetActive(false);
			unfill4.SetActive(false);
			dimond1.SetActive(false);
		}
		// Clearing the flag at once makes each Yes click charge a single time.
		if (purchaseyes1.purdone1)
		{
			confirmscr1.SetActive(false);
			purchaseyes1.purdone1 = false;
			// rocketcnt already includes the tier being bought. Example: with 500 coins at count
			// 0, a click and Yes make the count 1; 500 is not below 100, so 400 is saved and
			// "ro11" becomes 1.
			if (rocketcnt == 1)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") < 100))
				{
					System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 100;
					PlayerPrefs.SetFloat("Coincollect", coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("ro11", rocketcnt);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					RocketMaxed = true;
				}
			}
			if (rocketcnt == 2)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") < 400))
				{
					System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 400;
					PlayerPrefs.SetFloat("Coincollect", coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("ro11", rocketcnt);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					RocketMaxed = true;
				}
			}
			if (rocketcnt == 3)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") < 800))
				{
					System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 800;
					PlayerPrefs.SetFloat("Coincollect", coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("ro11", rocketcnt);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					RocketMaxed = true;
				}
			}
			if (rocketcnt == 4)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") < 1500))
				{
					System.Single coins = PlayerPrefs.GetFloat("Coincollect") - 1500;
					PlayerPrefs.SetFloat("Coincollect", coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("ro11", rocketcnt);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					RocketMaxed = true;
				}
			}
		}
	}



	public virtual void OnMouseDown ()
	{
		audio.clip = BuySound;
		audio.Play();
		// Each branch pairs the current count with the next tier's price, and the first match
		// wins. For example, 350 coins at count 1 fails the 400 check and lands in the else
		// branch, which shows the diamond text.
		if (!(PlayerPrefs.GetFloat("Coincollect") < 100) && rocketcnt == 0)
		{
			view1 = true;
		}
		else if (!(PlayerPrefs.GetFloat("Coincollect") < 400) && rocketcnt == 1)
		{
			view1 = true;
		}
		else if (!(PlayerPrefs.GetFloat("Coincollect") < 800) && rocketcnt == 2)
		{
			view1 = true;
		}
		else if (!(PlayerPrefs.GetFloat("Coincollect") < 1500) && rocketcnt == 3)
		{
			view1 = true;
		}
		else if (rocketcnt >= 4)
		{
			print("all rocket power purchase");
			// With the collider disabled, this object gets no more mouse clicks.
			collider.enabled = false;
		}
		else
		{
			view1 = false;
			print("sorry");
			ShowDiamondText = true;
			Diamondtxt1.SetActive(true);
		}
	}



	public virtual void Main ()
	{
	}
}
