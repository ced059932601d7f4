/*
 * Steers the car sideways from the horizontal axis and keeps its x position inside the road.
 */
using UnityEngine;

public class carmove : MonoBehaviour {
public float speed;
public static bool zombion;
public carmove(){
	speed=150;
}
public void Update () {

             // The step is scaled by Time.deltaTime here and again below; axis 1 at 0.02 s gives
             // 1*2*0.02*0.02*150 = 0.12 units.
             float move1 = Input.GetAxis("Horizontal")*2*Time.deltaTime;
 
            transform.Translate(new Vector3(move1 * Time.deltaTime*speed, 0, 0));
 

	// The clamp runs after the move, so x always ends within -1.35 to 1.35.
	float horizontalClamp = Mathf.Clamp (transform.position.x,-1.35f,1.35f);
	transform.position= new Vector3(horizontalClamp, transform.position.y,transform.position.z);
  

}
}
