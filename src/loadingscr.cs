using UnityEngine;

[System.Serializable]
public class loadingscr : MonoBehaviour {
	
	public GameObject ScreenPanel;
	
	public void Start()// Use this for initialization
	{
		ScreenPanel.SetActive(false);
	}
	
	
	public void Update () {// Update is called once per frame
	}
	
	public void OnMouseDown()
{
	// The panel hidden at Start is shown on press.
	ScreenPanel.SetActive(true);
}
	}
