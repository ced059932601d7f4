/*
 * A bullet pickup. Touching the car sets bulletlw, which firebullet requires before it fires, and
 * resets bulletfire.die to zero. Touching backwall only removes the pickup.
 */
using UnityEngine;

public class bulletlow : MonoBehaviour {

public static bool bulletlw;

public void Start () {

   bulletlw=false;

}
	public void OnTriggerEnter(Collider col){
   
	if(col.gameObject.name=="car"){
	bulletlw=true;
	bulletfire.die=0;
	Destroy(gameObject);
	}
	
	if(col.gameObject.name=="backwall"){
	Destroy(gameObject);
	}
	
	}
}
