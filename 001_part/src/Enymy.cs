using UnityEngine;

public class Enymy : MonoBehaviour {

/// <summary>
/// Shared by every instance, so a speed change made elsewhere reaches all of them at once.
/// </summary>
public static float speed = -50; 

public void Start()
{

 speed=-50;
}

public void Update () 
{
           // X and Y velocity are set from the current position rather than zero, so drift grows
           // with distance from the origin.
           rigidbody.velocity=new Vector3(transform.position.x, transform.position.y, speed);

}
}
