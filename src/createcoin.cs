/*
 * Spawns g2 at this object's position in bursts while gameon is set.
 */
using UnityEngine;

public class createcoin : MonoBehaviour {

public GameObject g2; 
public float timmer;
public float timelimit=50;

public static bool gameon =true;
public float timespeed;

public void Start ()
{
timmer=0;
gameon=true;
}


public void Update () {
timespeed+=1;
		
		
if(gameon)
{  
// Traced by frame: once timespeed passes 5, timmer steps to 1 and g2 spawns, which resets
// timespeed. Spawns repeat every 6 frames up to timmer 5. After that timmer climbs one per frame
// to 51, returns to 0, and the burst starts again.
if(timespeed>5)
{
 timmer+=1;
    if(timmer>=1)
    {
     if(timmer<=5)
     {
     Instantiate(g2,transform.position,transform.rotation);
     timespeed=0;
     }
    }

     if(timmer>timelimit) timmer=0;
}

}

}
}
