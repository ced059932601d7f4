/*
 * Drives the motorbike from the arrow keys or device tilt. It pins z, sets sideways velocity
 * inside lane limits and leans the model with carangle.
 */
using UnityEngine;

public class motoplayer : MonoBehaviour {

public float carangle;

public void Start () 
{
carangle = 0;
}

public void Update () 
{



Vector3 pos = transform.position;
// z is pinned to 4 every frame, so physics never moves the bike forward or back.
pos.z=4;
transform.position = pos;

print("X"+transform.localPosition.x);
   transform.localEulerAngles = new Vector3(0, carangle, 0);
  
   
     // The lean relaxes toward 0 by 1 per frame. Steering adds 1.2, so holding a direction builds
     // the lean by a net 0.2 per frame.
     if(carangle>0)carangle-=1;
   if(carangle<0)carangle+=1;
    
     // Either the key or a tilt past 0.1 on the accelerometer x axis counts as steering.
     if(Input.GetKey(KeyCode.LeftArrow)||Input.acceleration.x < -0.1f)
    {
       // Steering acts only inside ±1.3. Past that, velocity is left as it was.
       if(transform.localPosition.x > -1.3f )
       {

  // The speed is scaled by deltaTime, so at 0.02 s per frame the bike moves at -2 units per
  // second.
  rigidbody.velocity=new Vector3(-100*Time.deltaTime,
                           rigidbody.velocity.y,
                           rigidbody.velocity.z); 
     
           carangle-=1.2f;
           
       }
    }
    
    if(Input.GetKey(KeyCode.RightArrow)||Input.acceleration.x > 0.1f)
    {
     if(transform.localPosition.x < 1.3f )
     {
         
  rigidbody.velocity=new Vector3(100*Time.deltaTime,
                           rigidbody.velocity.y,                        
                           rigidbody.velocity.z);
     
       carangle+=1.2f;
       
     }
    }
		
}
}
