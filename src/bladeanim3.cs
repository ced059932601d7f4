/*
 * Spins this object five degrees about its local Z axis every frame.
 */
using UnityEngine;

[System.Serializable]
public class bladeanim3 : MonoBehaviour {
	
	public void Start()
	{
		
	}
	
	public void Update()
	{
		transform.Rotate(0,0,5);
	}
	}
