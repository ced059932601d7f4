using UnityEngine;

[System.Serializable]
public class car2: MonoBehaviour {
	
	public AudioClip butsnd3;
	
	public void Start()// Use this for initialization
	{
		// Every Start of this script resets the chosen car to the first.
		carchange.carno=1;
	}
	
	
	public void Update () {// Update is called once per frame
	}
	
	public void OnMouseDown()
	{
		audio.clip = butsnd3;
		audio.Play();
	}
	
	public void OnMouseUp()
	{
	// Release moves to the previous car; below 1 no model is activated.
	carchange.carno =carchange.carno-1;
	}
	}
