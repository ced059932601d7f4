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
           // Only the Z velocity is set; X and Y keep the rigidbody's own.
           rigidbody.velocity=new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, speed);

}
}
