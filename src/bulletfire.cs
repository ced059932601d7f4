/*
 * Moves a bullet forward and removes it after a few frames. If it enters a spawned zombie, it
 * destroys the zombie, clears carmove.zombion, spawns an effect, shakes the camera and plays a
 * sound.
 */
using UnityEngine;

public class bulletfire : MonoBehaviour {

public GameObject zombieffect;

private float tim;

public static int die=0;


public AudioClip sound;
public AudioClip sound05;


public void Start () {
tim=0;
}
public void Update () {
camvibrate.CameraShake=0;
transform.Translate(new Vector3(0,0,170)*Time.deltaTime);
tim+=1;
// tim counts frames, not seconds, so the bullet lives about 10 frames at any frame rate.
if(tim>10)Destroy(gameObject);


}

public void OnTriggerEnter(Collider col){
if(col.gameObject.name=="zombie_a1(Clone)"){

Destroy(col.gameObject);
carmove.zombion=false;
Instantiate(zombieffect,transform.position,transform.rotation);
Handheld.Vibrate();
camvibrate.CameraShake=1;
audio.clip=sound;
audio.clip = sound05;
audio.Play();

// Turning off the collider stops a second hit during the 0.2 s before the bullet is destroyed.
collider.enabled=false;
Destroy(gameObject,0.2f);
}



}
}
