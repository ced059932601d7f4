/*
 * On start, adds one to the saved "levelattempt" count, saves it, and logs a Flurry "LevelAttempt:
 * " event whose Attempt value is the new count.
 */
using UnityEngine;

[System.Serializable]
public class flurry2 : MonoBehaviour {
	
	private string eventname;
	private float attempt;
	private string levelattempt = "levelattempt";
	private float levelattemptcount;
	
	public void Start()// Use this for initialization
	{
		// A missing key reads as 0, so the first run logs attempt 1.
		attempt = 1 + PlayerPrefs.GetFloat(levelattempt);
		PlayerPrefs.SetFloat(levelattempt,attempt );
		PlayerPrefs.Save();
		
			eventname ="LevelAttempt: ";
			levelattemptcount = PlayerPrefs.GetFloat(levelattempt);
			FlurryManager.logEvent(eventname,new Boo.Lang.Hash{{"Attempt",levelattemptcount}});
		print("No of attempt:"+levelattemptcount);
	}
	
	public void Update ()
	{
	// Update is called once per frame
	}
}
