/*
 * Runs a four-step bullet power upgrade shop. A press checks the saved coin total against the next
 * step's price and raises view3 to open the confirm screen, or else shows the Diamondtxt2 message.
 * Update mirrors those flags onto the screen and redraws the filled and unfilled step markers and
 * the price label from bulletcnt. Once purchaseyes2.purdone3 is set, it charges the saved coins
 * and stores bulletcnt under "bu1". Coins and the step count persist through PlayerPrefs, while
 * view3, ShowBulletText and bulletcnt are statics that other scripts read or clear.
 */
using UnityEngine;

[System.Serializable]
public class bulletpwrpurchase : MonoBehaviour {
	
	public GameObject bulletpwr1;
	public GameObject bulletpwr2,
	bulletpwr3,
	bulletpwr4,
	bulletpwr5;
	
	/// <summary>
	/// Number of steps bought, restored from "bu1". It picks the price label, the markers drawn and
	/// the price a confirmed purchase charges.
	/// </summary>
	public static int bulletcnt;
	/// <summary>
	/// Set when a confirmed purchase finds too few coins; while it is true, the per-step marker and
	/// price updates in Update are skipped.
	/// </summary>
	public bool bulet;
	
	public GameObject fill;
	public GameObject dimond2;
	
	public GameObject fill1;
	public GameObject unfill1;
	public AudioClip BulletClickSound;
	
	public GameObject fill2;
	public GameObject unfill2;
	
	public GameObject fill3;
	public GameObject unfill3;
	
	public GameObject fill4;
	public GameObject unfill4;
	
	public GameObject confirmscr3;
	
	public static bool view3;
	
	public GameObject Diamondtxt2;
	public static bool ShowBulletText;
	
	public void Start()
	{
		view3=false;
		confirmscr3.SetActive(false);
		// The value is saved as a float, so the cast truncates; a missing key reads as 0, which
		// leaves the first-step price set below.
		bulletcnt =(int) PlayerPrefs.GetFloat("bu1");
		dimond2.SetActive(true);
		ShowBulletText = false;
		
		bulletamt.bulletcost =" 100";
		
		fill.SetActive(true);
		unfill1.SetActive(true);
		unfill2.SetActive(true);
		unfill3.SetActive(true);
		unfill4.SetActive(true);
		fill1.SetActive(false);
		fill2.SetActive(false);
		fill3.SetActive(false);
		fill4.SetActive(false);
		Diamondtxt2.SetActive(false);
	}
	
	public void Update() {
		
		
		// The hide runs before the show, so if purchaseno2.purno3 and view3 are both set in one
		// frame, view3 wins.
		if(purchaseno2.purno3) confirmscr3.SetActive(false);
		
		if(view3) confirmscr3.SetActive(true);
		
		if(ShowBulletText == false)
		Diamondtxt2.SetActive(false);

		// Steps 1 to 3 each show the next price and fill the markers up to bulletcnt; for example,
		// bulletcnt 2 shows " 800" with two filled markers.
		if(bulletcnt ==1 && bulet ==false)
		{
			bulletamt.bulletcost =" 400";
			fill1.SetActive(true);
			unfill1.SetActive(false);
		}
		
		if(bulletcnt ==2&& bulet ==false)
		{
			bulletamt.bulletcost =" 800";
			fill1.SetActive(true);
			fill2.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
		}
		
		if(bulletcnt ==3&& bulet ==false)
		{
			bulletamt.bulletcost =" 1500";
			fill1.SetActive(true);
			fill2.SetActive(true);
			fill3.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
			unfill3.SetActive(false);
		}
		
		if(bulletcnt ==4&& bulet ==false)
		{
			fill1.SetActive(true);
			fill2.SetActive(true);
			fill3.SetActive(true);
			fill4.SetActive(true);
			unfill1.SetActive(false);
			unfill2.SetActive(false);
			unfill3.SetActive(false);
			unfill4.SetActive(false);
			// At four steps the shop is finished: this object, its diamond icon and the price
			// label are all hidden.
			this.gameObject.SetActive(false);
			dimond2.SetActive(false);
			bulletamt.bulletcost = "";
		}
		
		// The flag is cleared at once so the charge runs once per confirmation; the price comes
		// from bulletcnt as it stands: 1 costs 100, 2 costs 400, 3 costs 800, 4 costs 1500.
		if(purchaseyes2.purdone3)
		{
			confirmscr3.SetActive(false);
			purchaseyes2.purdone3 = false;
			if(bulletcnt == 1)
			{
				// The negated test lets an exact balance buy: 100 coins against a 100 price leaves
				// 0.
				if(!(PlayerPrefs.GetFloat("Coincollect")<100))
				{
					var coins = PlayerPrefs.GetFloat("Coincollect") - 100;
					PlayerPrefs.SetFloat("Coincollect",coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("bu1",bulletcnt);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					bulet =true;
				}
			}
			
			if(bulletcnt == 2)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") <400))
				{
					var coins = PlayerPrefs.GetFloat("Coincollect") - 400;
					PlayerPrefs.SetFloat("Coincollect",coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("bu1",bulletcnt);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					bulet =true;
				}
			}
			
			if(bulletcnt == 3)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") <800))
				{
					var coins = PlayerPrefs.GetFloat("Coincollect") - 800;
					PlayerPrefs.SetFloat("Coincollect",coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("bu1",bulletcnt);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					bulet =true;
				}
			}
			
			if(bulletcnt == 4)
			{
				if(!(PlayerPrefs.GetFloat("Coincollect") <1500))
				{
					var coins = PlayerPrefs.GetFloat("Coincollect") - 1500;
					PlayerPrefs.SetFloat("Coincollect",coins);
					PlayerPrefs.Save();
					PlayerPrefs.SetFloat("bu1",bulletcnt);
					PlayerPrefs.Save();
				}
				else
				{
					print("sorry you don't have a money!!!!!!!!!!");
					bulet =true;
				}
			}
		}
	}
	
	public void OnMouseDown()
	{
		audio.clip = BulletClickSound;
		audio.Play();
		
		// Each branch pairs the owned step count with the next step's price: 0 checks 100, 1
		// checks 400, 2 checks 800, 3 checks 1500; the first match wins.
		if(!(PlayerPrefs.GetFloat("Coincollect") <100) && bulletcnt ==0)
		{
		view3 = true;
		}
		else if(!(PlayerPrefs.GetFloat("Coincollect") <400) && bulletcnt ==1)
		{
		view3 = true;
		}
		else if(!(PlayerPrefs.GetFloat("Coincollect") <800) && bulletcnt ==2)
		{
		view3 = true;
		}
		else if(!(PlayerPrefs.GetFloat("Coincollect") <1500) && bulletcnt ==3)
		{
		view3 = true;
		}
		else if(bulletcnt >=4)
		{print("all bullet power purchase");
			// With all four steps owned, the collider is turned off, so this object gets no
			// further mouse events.
			this.collider.enabled=false;
		}
		else
		{
			// Too few coins for the next step: the confirm screen stays closed, and the message
			// stays up until ShowBulletText goes false, after which Update hides it.
			view3 = false;
			print("sorry");
			ShowBulletText = true;
			Diamondtxt2.SetActive(true);
		}

		
	}
	}
