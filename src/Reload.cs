/*
 * On press, resets the shared soundloop.destroysound1 counter to zero.
 */
using UnityEngine;

[System.Serializable]
public class Reload : MonoBehaviour {

	public void Start()
	{
	}
	
	public void Update() {
	}
	
	public void OnMouseDown() {
	soundloop.destroysound1=0;
	}
	}
