using UnityEngine;

[System.Serializable]
public class shield : MonoBehaviour {
	
	public int cnt;
	public GameObject shildpower;
	public static bool lifemin;
	
	public void Start() {
		// Use this for initialization
		cnt = 0;
		lifemin=true;
	}
	
	// Update is called once per frame
	public void Update()
	{
		if(shieldpwr.shildpower1)
		{
			cnt++;
			// The shield shows from frame 2 to frame 589 after pickup, then lifemin turns back on.
			if(cnt>1 && cnt<590)
			{
				shildpower.SetActive(true);
				lifemin=false;
			}
			else
			{
				shildpower.SetActive(false);
				lifemin=true;
			}}
		else 
		{
			// When there is no shield power, life loss returns and the frame count restarts so the
			// next pickup runs a full period.
			shildpower.SetActive(false);
			lifemin=true;
			cnt=0;
		}
	}
}
