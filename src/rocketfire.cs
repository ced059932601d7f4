/*
 * Pushes a fired rocket along Z at 260 units per second and destroys it on its eighth frame. When
 * it hits a spawned zombie, it destroys the zombie, spawns zombieffect at its own position,
 * vibrates the device, sets CameraShake to 1 and plays sound01.
 */
using UnityEngine;

[System.Serializable]
public class rocketfire : MonoBehaviour
{
	private float tim;
	
	public GameObject zombieffect;

	public static int Crashed;

	public AudioClip sound;
	public AudioClip sound01;
	
	public void Start()// Use this for initialization
	{
		tim=0;
	}
	
	public void Update () {// Update is called once per frame
	camvibrate.CameraShake=0;
	rigidbody.velocity=new Vector3(rigidbody.velocity.x,rigidbody.velocity.y,260);

	tim+=1;
	if (tim > 7)
		Destroy(gameObject);
	}


public void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.name =="zombie_a1(Clone)")
		{
		Destroy(col.gameObject);
		carmove.zombion=false;
		Destroy(gameObject);
		Instantiate(zombieffect,transform.position,transform.rotation);
		Handheld.Vibrate();
		camvibrate.CameraShake=1;
		audio.clip=this.sound;
		audio.clip=sound01;
		audio.Play();
		collider.enabled=false;
			Destroy(gameObject,0.2f);
		}
	}
}
