/*
 * Writes the shared static coinc to this object's TextMesh every frame; Start resets it to zero.
 */
using UnityEngine;

public class coin : MonoBehaviour {

public static float coinc;

public void Start () 
{
coinc=0;
}
	public void Update () {
	
	GetComponent<TextMesh>().text=" "+ coinc;
	
	
	}
}
