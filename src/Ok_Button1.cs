using UnityEngine;

[System.Serializable]
public class Ok_Button1 : MonoBehaviour {
	
	public AudioClip OkClickSound;
	
	public void Start() // Use this for initialization
	{
	}
	
	
	public void Update () {// Update is called once per frame
	}
	
	public void OnMouseDown()
	{
		audio.clip = OkClickSound;
		audio.Play();
	}

	public void OnMouseUp()
	{
		// One OK closes the shortage messages from all three upgrade shops.
		shildpwrpurchase.ShowDiamondText=false;
		
		rocketpwrpurchase.ShowDiamondText=false;
		
		bulletpwrpurchase.ShowBulletText=false;
		print("jjjjj");
	}
	}
