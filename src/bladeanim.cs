/*
 * Each frame sets the animator's "bladeon" bool, true only while the shared BladeOn equals 1.
 */
using UnityEngine;

[System.Serializable]
public class bladeanim : MonoBehaviour {
	
	public Animator anim;
	
	public static int BladeOn=0;
	
	public void Start() {
		BladeOn=0;
	}
	
	public void Update() {
		anim.SetBool("bladeon",false);
		if(BladeOn == 1)
		anim.SetBool("bladeon",true);
	}
	}
