/*
 * A pickup: when the "car" touches it, it sets the shared shildpower1 flag that shield reads;
 * touching "car" or "backwall" removes it.
 */
using UnityEngine;

[System.Serializable]
public class shieldpwr : MonoBehaviour {
	
	public static bool shildpower1;
	
	public void Start()// Use this for initialization
	{
		shildpower1 =false;
	}


	public void OnTriggerEnter(Collider col){
		if(col.gameObject.name =="car") {
			shildpower1 =true;
			Destroy(gameObject);
		}
		
		if(col.gameObject.name =="backwall") {
			Destroy(gameObject);
		}
	}
	}
