/*
 * Clicking this object's collider loads the scene named motocar.
 */
using UnityEngine;

public class res : MonoBehaviour {

public void OnMouseDown() {

  Application.LoadLevel("motocar");
		
     }
}
