/*
 * Toggles game sound and stores the choice as the "volumeintt" float, 1 or 0. Each frame it
 * applies that value to AudioListener.volume and to this icon's alpha. It gives SecondaryIcon full
 * alpha while the volume is 0 and zero alpha otherwise, but fadeAlpha is applied before it is
 * updated, so the icon changes one frame late. The saved "sndon" counter grows by one at every
 * start and every press.
 */
using UnityEngine;

[System.Serializable]
public class sound : MonoBehaviour {
	
	public static int sndon = 1;
	public static bool soundon = false;
	public float volume;
	public GameObject SecondaryIcon;
	public float fadeAlpha;
	public int soundCount;

	
	public void Start()// Use this for initialization
	{
		sndon=1;
		soundon = false;
		soundCount = sndon + PlayerPrefs.GetInt("sndon");
		PlayerPrefs.SetInt("sndon",soundCount);
		PlayerPrefs.Save();
		
		// On the very first start the counter goes from 0 to 1, so a fresh install begins at full
		// volume; later starts keep the saved volume.
		if(PlayerPrefs.GetInt("sndon")<=1)
		{
		volume = 1;
		AudioListener.volume =  volume;
		PlayerPrefs.SetFloat("volumeintt",volume);
		PlayerPrefs.Save();
		}
	}
	
	// Update is called once per frame
	public void Update()
	{
		AudioListener.volume =  PlayerPrefs.GetFloat("volumeintt");
		var color = renderer.material.color;
		color.a = PlayerPrefs.GetFloat("volumeintt");
		renderer.material.color = color;
		var iconColor = SecondaryIcon.renderer.material.color;
		iconColor.a = fadeAlpha;
		SecondaryIcon.renderer.material.color = iconColor;
		if(PlayerPrefs.GetFloat("volumeintt")==0)
		{
		fadeAlpha = 1;
		}
		else
		{
		fadeAlpha = 0;
		}
	}

	public void OnMouseDown()
	{
		soundCount = sndon + PlayerPrefs.GetInt("sndon");
		PlayerPrefs.SetInt("sndon",soundCount);
		PlayerPrefs.Save();

		if(soundon)
		{
			volume = 0;
			PlayerPrefs.SetFloat("volumeintt",volume);
			PlayerPrefs.Save();
			soundon = false;
		}
		else if(soundon == false)
		{
			volume = 1;
			PlayerPrefs.SetFloat("volumeintt",volume);
			PlayerPrefs.Save();
			soundon = true;
		}
	}
	}
