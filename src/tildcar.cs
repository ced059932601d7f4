/*
 * While tildon is set, this moves the car sideways by the device's X tilt times speed and
 * smoothDeltaTime, and adds one to Distance.val every seventh frame.
 */
using UnityEngine;

[System.Serializable]
public class tildcar : MonoBehaviour {

	
	public float speed = 10.0f;
	public int distance;
	public static bool tildon = true;
	
	public void Start()// Use this for initialization
	{
		distance =0;
	}
	
	
	public void Update () {// Update is called once per frame
		if(tildon)
		{
		distance++;
		if(distance >= 7)
		{
		Distance.val++;
		distance =0;
		}
	
		Vector3 dir = Vector3.zero;
		dir.x = Input.acceleration.x;
		if (dir.sqrMagnitude > 1)
			dir.Normalize();
		
		dir *= Time.smoothDeltaTime;
		
		transform.Translate(dir * speed);
		}
	}
}
