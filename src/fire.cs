using UnityEngine;

public class fire : MonoBehaviour {
/// <summary>
/// Lowered to -60 during boost and reset to -50 on Start.
/// </summary>
public static int zobispd=-50;

public void Start()
{

 zobispd=-50;
}

public void Update () 
{
           // Like Enymy, X and Y keep the rigidbody's own; only Z is the chosen speed.
           rigidbody.velocity=new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, zobispd);

}
}
