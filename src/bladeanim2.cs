using UnityEngine;

[System.Serializable]
public class bladeanim2 : MonoBehaviour {
	
	public Animator anim1;
	
	 public static int bladeanim1=0;
	
	
	// Use this for initialization
	public void Start() {
		bladeanim1=0;
	}
	
	// Update is called once per frame
	public void Update() {
		// Reset every frame, so blade2on is true only while zombidist holds bladeanim1 at 1.
		anim1.SetBool("blade2on",false);
		if(bladeanim1 == 1)
		anim1.SetBool("blade2on",true);
	}
	}
