/*
 * Resets shared game flags on start; on press it plays a click and unpauses audio, and on release
 * it restores time scale, tilt steering and crash counters, then loads the scene named by
 * levelName.
 */
using UnityEngine;

[System.Serializable]
public class Level : MonoBehaviour {
	
	public string levelName;
	
	public AudioClip butsnd;
	
	public void Start()// Use this for initialization
	{
		carmove.zombion=false;
		rocketfire.Crashed = 0;
		bulletfire.die = 0;
		shieldpwr.shildpower1=false;
		rocketlow.rocketlw=false;
		bulletlow.bulletlw=false;
	}
	
	
	public void Update () {	// Update is called once per frame
	
	}
	
	public void OnMouseDown()
{
	audio.clip = butsnd;
		audio.Play();
		AudioListener.pause=false;
}
	
	public void OnMouseUp()
	{
	tildcar.tildon =true;
		Time.timeScale = 1;
		rocketfire.Crashed = 0;
		bulletfire.die = 0;
		Application.LoadLevel(levelName);
	}
}
