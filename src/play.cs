/*
 * Clicking this object's collider loads the scene named screen2.
 */
using UnityEngine;

public class play : MonoBehaviour {


public void OnMouseDown() {
        
       Application.LoadLevel ("screen2");
        Debug.Log("play with me");
     
     }
}
