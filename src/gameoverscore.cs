/*
 * Saves Distance.val as "Totalscore" on start, and every frame shows it on the attached TextMesh
 * after "Score : ".
 */
using UnityEngine;

[System.Serializable]
public class gameoverscore : MonoBehaviour {
	
	public void Start() {
        PlayerPrefs.SetFloat("Totalscore",Distance.val);
		PlayerPrefs.Save();
	}

	public void Update() {
		GetComponent<TextMesh>().text = "Score : " + PlayerPrefs.GetFloat("Totalscore");
	}
	}
