using UnityEngine;

[System.Serializable]
public class gameoverscore : MonoBehaviour {
	
	public void Start() {
        // The score is the distance count from the run, saved once when this scene starts.
        PlayerPrefs.SetFloat("Totalscore",(float)Distance.val);
		PlayerPrefs.Save();
	}

	public void Update() {
		((TextMesh)GetComponent(typeof(TextMesh))).text = "Score : " + PlayerPrefs.GetFloat("Totalscore");
	}
	}
