/*
 * A pickup that removes itself when the object named car enters its trigger.
 */
using UnityEngine;

public class powerup : MonoBehaviour {

public void Start () {

}
 public void OnTriggerEnter(Collider col)
{
	if (col.gameObject.name=="car")
   {
   	    Destroy(gameObject);
   		
   }
} 

}
