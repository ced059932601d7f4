/*
 * Shows one of three car models chosen by the shared carno, which the car1 and car2 buttons step
 * up and down. Cars 2 and 3 show their price object and hide the next button until
 * purchasecar50.buttonon1 or purchasecar.buttonon reports that car as bought.
 */
using UnityEngine;

[System.Serializable]
public class carchange: MonoBehaviour {
	
	public static int carno;
	
	public GameObject CarModelOne,CarModelTwo,CarModelThree,doller,nextbutton,doller50;
	
	public void Start()// Use this for initialization
	{
	}
	
	
	public void Update () {// Update is called once per frame
	
	// A carno outside 1 to 3 matches no block, so whatever was last shown stays on screen.
	if(carno==1)
	{
		CarModelOne.SetActive(true);
		CarModelTwo.SetActive(false);
		CarModelThree.SetActive(false);
		doller.SetActive(false);
		doller50.SetActive(false);
		nextbutton.SetActive(true);
	}
	
	if(carno==2)
	{
		CarModelOne.SetActive(false);
		CarModelTwo.SetActive(true);
		CarModelThree.SetActive(false);
		doller.SetActive(false);
		doller50.SetActive(true);
		nextbutton.SetActive(false);
		
		if(purchasecar50.buttonon1)
		{
			doller50.SetActive(false);
			nextbutton.SetActive(true);
		}
	}
	
	if(carno ==3)
	{
		CarModelOne.SetActive(false);
		CarModelTwo.SetActive(false);
		CarModelThree.SetActive(true);
		doller.SetActive(true);
		doller50.SetActive(false);
		nextbutton.SetActive(false);
		
		if(purchasecar.buttonon)
		{
			doller.SetActive(false);
			nextbutton.SetActive(true);
		}
	}
	}
	}
