/*
 * Tints this object's material grey while the mouse is pressed on it and white on release.
 */
using UnityEngine;

[System.Serializable]
public class clor : MonoBehaviour {
	
	public void Start() {
	}
	
	// Update is called once per frame
	public void Update() {
	}
	
	public void OnMouseDown()
	{
		print("click");
		renderer.material.color = Color.grey;
	}
	
	public void OnMouseUp()
	{
		renderer.material.color=Color.white;
	}
	}
