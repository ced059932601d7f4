using UnityEngine;

[System.Serializable]
public class bulletamt : MonoBehaviour {
	
	public static string bulletcost;
	
	public void Start() {
		// Use this for initialization
	}
	
	// Update is called once per frame
	public void Update() {
		GetComponent<TextMesh>().text =  "" + bulletcost;
	}
	}
