/*
 * While WheelSpinning is set, turns this wheel WheelSpeed degrees about its local Y axis each
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class wheel4 : MonoBehaviour {

	public bool WheelSpinning;
	public int WheelSpeed = 3;
	
	public void Start()
	{
		WheelSpinning =true;
	}
	
	public void Update () {
		if(WheelSpinning)
		transform.Rotate(0,WheelSpeed,0);
	}
}
