/*
 * Displays the saved coin total, re-read from PlayerPrefs every frame.
 */
using UnityEngine;

[System.Serializable]
public class gameovercoin : MonoBehaviour {
	
	public void Update() {
		GetComponent<TextMesh>().text = "          " + PlayerPrefs.GetFloat("Coincollect");
	}
	}
