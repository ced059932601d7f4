using UnityEngine;

[System.Serializable]
public class Car1done : MonoBehaviour {
	
	public static bool Car1Clicked;
	
	public AudioClip Car1Sound;
	
	public void Start() // Use this for initialization
	{
		Car1Clicked=false;
	}
	
	
	public void Update () {
		// Update is called once per frame
	}
	
	public void OnMouseUp()
	{
		// Set on release and left for other scripts to read and clear.
		Car1Clicked=true;
	}
	
	public void OnMouseDown()
	{
		audio.clip = Car1Sound;
		audio.Play();
		
	}
	}
