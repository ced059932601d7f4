/*
 * Each frame sets the animator's "camon" bool, true only while the shared CameraShake equals 1;
 * Start clears "camoff" and the shake value.
 */
using UnityEngine;

[System.Serializable]
public class camvibrate : MonoBehaviour {
	
	public Animator camvib;
	
	public static float CameraShake;
	
	public void Start()// Use this for initialization
	{
		camvib.SetBool("camoff",false);
		CameraShake =0;
	}
	
	
	public void Update () {
		camvib.SetBool("camon",false);
		if(CameraShake ==1)
		camvib.SetBool("camon",true);
	}
}
