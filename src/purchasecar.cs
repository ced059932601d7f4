/*
 * Sells the car whose ownership carchange checks through buttonon, for 5000 saved coins. A press
 * opens the conf1 confirm panel when the balance is enough, or the PurchaseDimmer otherwise.
 * Update mirrors show1 and moredim1 onto those panels and reacts to the Car2done confirm flag or
 * the car2cancel cancel flag. A confirmed buy deducts the coins and writes the "purchacedone"
 * marker that Start checks on later loads.
 */
using UnityEngine;

[System.Serializable]
public class purchasecar : MonoBehaviour {
	
	public static bool buttonon;
	
	public GameObject PurchaseDimmer;
	public static bool moredim1;
	
	public GameObject conf1;
	public static bool show1 ;
	
	public void Start()// Use this for initialization
	{
		moredim1 = false;
		show1 = false;
		PurchaseDimmer.SetActive(false);
		// The saved marker must match exactly; when it does, the car counts as owned and this
		// button's renderer is hidden.
		if(PlayerPrefs.GetFloat("purchacedone")==1561)
		{
			buttonon = true;
			this.renderer.enabled = false;
		}
	}
	
	
	public void Update () {	// Update is called once per frame
		if(!moredim1)PurchaseDimmer.SetActive(false);
		if(moredim1)PurchaseDimmer.SetActive(true);
		
		if(!show1)conf1.SetActive(false);
		if(show1)conf1.SetActive(true);
		
		if(Car2done.Car2Clicked)
		{
			Car2done.Car2Clicked=false;
			show1=false;
			var coins = PlayerPrefs.GetFloat("Coincollect")-5000;
			PlayerPrefs.SetFloat("Coincollect",coins);
			PlayerPrefs.Save();
			PlayerPrefs.SetFloat("purchacedone",1561);
			PlayerPrefs.Save();
			Debug.Log("prefs"+PlayerPrefs.GetFloat("purchacedone"));
			buttonon=true;
		conf1.SetActive(false);}
		
		if(car2cancel.Car2CancelClicked)
		{
			car2cancel.Car2CancelClicked=false;
			show1=false;
		}
	}
	
	public void OnMouseDown()
	{
		// The negated test lets an exact balance of 5000 pass.
		if(!(PlayerPrefs.GetFloat("Coincollect")<5000))
			show1 = true;
		else
			{
			print("sorry you don't have a money");
			moredim1=true;
			}
	}
}
