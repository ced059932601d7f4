using UnityEngine;

[System.Serializable]
public class Car2done : MonoBehaviour {
	
	public static bool Car2Clicked;
	
	public AudioClip Car2Sound;
	
	public void Start()// Use this for initialization
	{
		Car2Clicked=false;
	}
	
	
	public void Update () {
		// Update is called once per frame
	}
	
	public void OnMouseUp()
	{
		// purchasecar reads this on release, charges 5000 and clears it.
		Car2Clicked=true;
	}
	
	public void OnMouseDown()
	{
		audio.clip = Car2Sound;
		audio.Play();
		
	}
	}
