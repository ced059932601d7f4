using UnityEngine;

[System.Serializable]
public class gameovercoin : MonoBehaviour {
	
	public void Update() {
		((TextMesh)GetComponent(typeof(TextMesh))).text = "          " + PlayerPrefs.GetFloat("Coincollect");
	}
	}
