using UnityEngine;

[System.Serializable]
public class carok_button : MonoBehaviour {
	
	public AudioClip OkButtonSound;
	
	public void Start() // Use this for initialization
	{
	}
	
	
	public void Update () {// Update is called once per frame
	}
	
	 public void OnMouseUp()
	 {
		 // Closes both shortage dimmers, whichever car was tried.
		 purchasecar50.moredim=false;
		 purchasecar.moredim1=false;
	 }
	 
	 public void OnMouseDown()
	{
		audio.clip = OkButtonSound;
		audio.Play();
	}
	}
