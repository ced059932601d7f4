using UnityEngine;

[System.Serializable]
public class car2cancel: MonoBehaviour {
	
	public AudioClip CancelSound2;
	
	public static bool Car2CancelClicked;
	
	public void Start()// Use this for initialization
	{
		// Cleared on load so a stale cancel does not close a new dialog.
		Car2CancelClicked=false;
	}
	
	
	public void Update () {// Update is called once per frame
	}
	
	public void OnMouseUp()
	{
		// purchasecar reads this, clears it and hides its confirm dialog.
		Car2CancelClicked=true;
		}
	
	public void OnMouseDown()
	{
		audio.clip = CancelSound2;
		audio.Play();
		
	}
	}
