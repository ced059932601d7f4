/*
 * Attached to a zombie, this measures its distance to the object named "car" each frame. While
 * that distance is between 0 and 30 and distcheck is set, it lets firebullet and firerocket shoot;
 * under 5, it turns both blade animations on.
 */
using UnityEngine;

[System.Serializable]
public class zombidist : MonoBehaviour {
	
	private GameObject other;
	private Transform oth;
	private float dist;
	
	public static bool distcheck = true;
	
	public void Start()// Use this for initialization
	{
		distcheck =true;
		other = GameObject.Find("car");
		oth = other.GetComponent<Transform>();
		carmove.zombion=true;
	}


	public void Update () {// Update is called once per frame
	
		// Once the car found at start is gone, all work stops, because Unity treats a destroyed
		// object as false.
		if(other)
		{
		other = GameObject.Find("car");
		oth = other.GetComponent<Transform>();
		dist = Vector3.Distance(oth.position,transform.position);
		if(distcheck)
		{
			if(dist>0 && dist<30)
			firebullet.shoot =true;
			else
			firebullet.shoot =false;
			
			if(dist>0 && dist<30)
			firerocket.shoot1 =true;
			else
			firerocket.shoot1 =false;
			
		}

		if(dist<5)
		{
			bladeanim.BladeOn = 1;
			bladeanim2.bladeanim1=1;
		}
		else
		{
			bladeanim.BladeOn = 0;
			bladeanim2.bladeanim1=0;
			
		}
		}
	}
}
