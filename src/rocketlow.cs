/*
 * A pickup: when the object named "car" touches it, it sets the shared rocketlw flag, zeroes
 * rocketfire.Crashed and removes itself; touching "backwall" only removes it.
 */
using UnityEngine;

[System.Serializable]
public class rocketlow : MonoBehaviour {
	
	public static bool rocketlw;
	
	public void Start()// Use this for initialization
	{
		rocketlw = false;
	}


	public void OnTriggerEnter(Collider col){
		if(col.gameObject.name =="car") {
			rocketlw = true;
			rocketfire.Crashed = 0;
			Destroy(gameObject);
		}
		
		if(col.gameObject.name =="backwall") {
			Destroy(gameObject);
		}
	}
	}
