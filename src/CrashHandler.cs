/*
 * Handles the car hitting this obstacle. A hit plays the blast animation, shakes the camera and
 * vibrates the device, and takes a life while shield.lifemin is set. When lives reach zero it
 * removes the car, freezes time and starts a frame countdown that Update turns into loading
 * levelName.
 */
using UnityEngine;

public class CrashHandler : MonoBehaviour {

public string levelName;
public Animator wallblast;
public int screencall;

public bool screentimer;
public void Start () {
screentimer=false;
wallblast.SetBool("obsblast",false);
screencall = 0;

}

public void Update () {

      camvibrate.CameraShake=0;
  	if(screentimer)
  	{
       screencall++;
      // Update keeps running at timeScale 0, so the countdown still advances and the level loads
      // about 50 frames after death.
      if(screencall>=50)Application.LoadLevel(levelName);
     
  	}
     
     
}


public void OnTriggerEnter(Collider col)
{
   	if (col.gameObject.name=="bwall")
   {
 	Destroy(gameObject);
   		
   }
   if(col.gameObject.name=="car")
   {

   		wallblast.SetBool("obsblast",true);
   		camvibrate.CameraShake=1;
		Handheld.Vibrate();
   		 
   		
   		if(shield.lifemin)health.life--;
   		if(health.life<=0)
   		{
   		screentimer=true;
   		
   		Destroy(col.gameObject);
   		Time.timeScale=0;
   		
   		}
   		
   }
}
}
