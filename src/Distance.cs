/*
 * Writes the shared static val to this object's TextMesh every frame; Start resets it to zero.
 */
using UnityEngine;

public class Distance : MonoBehaviour {
	public static int val;

	public void Start () {
	val=0;
	}
	
	public void Update () {
	   GetComponent<TextMesh>().text=" "+ val;
	}
}
