using UnityEngine;

[System.Serializable]
public class car1: MonoBehaviour{
	
	public AudioClip butsnd2;
	
	public void Start()// Use this for initialization
	{
		// Every Start of this script resets the chosen car to the first.
		carchange.carno=1;
	}
	
	
	public void Update () {// Update is called once per frame
	}
	
	public void OnMouseDown()
	{
		audio.clip = butsnd2;
		audio.Play();
	}
	
	public void OnMouseUp()
	{
	// Release moves to the next car; carchange shows models only for 1 to 3.
	carchange.carno =carchange.carno+1;
	}
	}
