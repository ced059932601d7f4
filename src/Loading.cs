/*
 * Hides the loading panel at start and shows it when this object is pressed.
 */
using UnityEngine;

[System.Serializable]
public class Loading : MonoBehaviour {
	
	public GameObject LoadingPanel;
	
	public void Start()
	{
		LoadingPanel.SetActive(false);
	}
	
	public void Update()
	{
	}
	
	public void OnMouseDown()
	{
	LoadingPanel.SetActive(true);
	}
	}
