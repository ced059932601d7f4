using UnityEngine;

[System.Serializable]
public class car1cancel: MonoBehaviour {
	
	public AudioClip CancelSound;
	
	public static bool Car1CancelClicked;
	
	public void Start()// Use this for initialization
	{
		// Cleared on load so a stale cancel does not close a new dialog.
		Car1CancelClicked=false;
	}
	
	
	public void Update () {// Update is called once per frame
	}
	
	public void OnMouseUp()
	{
		// Read and cleared by the purchase script that owns the dialog.
		Car1CancelClicked=true;
		}
	
	public void OnMouseDown()
	{
		audio.clip = CancelSound;
		audio.Play();
		
	}
	}
