/*
 * Spawns the track content. For about 30 seconds it drops coins, robots and obstacles. After that
 * it tries to place one power-up, capped by counts read from PlayerPrefs, and spawning one starts
 * the next 30 seconds.
 */
using UnityEngine;

public class randomobst : MonoBehaviour {

public GameObject coin;
public GameObject obstacal;
public GameObject robo;
public GameObject shildpwr;
public GameObject bulletpwr;
public GameObject rocketpwr;

public float timmer;
public float timmer1;
public float powerup=0;
public int shldcnt1=0;
public int rocketcnt1=0;
public int bulletcnt1=0;
public float tim=0;
public int shieldMaxed=0;
public int bulletMaxed=0;
public int rocketMaxed=0;
public int myCount=0;

public int temp=0;

private float pos;



public void Start () {

timmer=0;
timmer1=0;
powerup=0;
shldcnt1=0;
rocketcnt1=0;
bulletcnt1=0;

tim=0;
myCount=0;

shieldMaxed=0;
bulletMaxed=0;
rocketMaxed=0;
}

public void Update () {

// Keeps the screen from sleeping during play.
Screen.sleepTimeout = SleepTimeout.NeverSleep;


 // timmer1 is seconds since the last power-up. At exactly 30 neither branch runs.
 timmer1+=1 * Time.deltaTime;
		
	
		 
		if(timmer1>30)
		{
		CreatePowerUp();
		// Resetting timmer here makes the obstacle timer start from zero when the obstacle phase
		// resumes.
		timmer=0;
		}
		
		if(timmer1<30)
		{
		CreateObstacle();
		
		powerup=0;
		}
		


}

public void CreateObstacle()
{
	timmer+=1 * Time.deltaTime;
		
	
		 
		// Every 0.8 s val is rolled from 0 to 9. A 9 gives a coin (10%), 0 to 4 a robot (50%), and
		// 5 to 8 an obstacle (40%).
		if(timmer>0.8f)
		{
			
		int val= Random.Range(0,10);
			
			if(val==9)
			{
			// The coin x is a random float from -1.0 to 1.1; y, z and rotation come from the
			// prefab.
			Instantiate(this.coin,new Vector3(Random.Range(-1.0f,1.1f),this.coin.transform.position.y,this.coin.transform.position.z),this.coin.transform.rotation);
			}
			
			else if(val>=0 && val<=4)
			
			{
			
			// A robot spawns only when carmove.zombion is false. Otherwise the roll is used up
			// with nothing spawned.
			if(carmove.zombion==false)
			{
			 // The int Range(-1,2) gives -1, 0 or 1.
			 Instantiate(robo,new Vector3(Random.Range(-1,2),robo.transform.position.y,robo.transform.position.z),robo.transform.rotation);
			// Each robot raises the counters that firebullet and firerocket compare with 4 to end
			// their pickups.
			bulletfire.die+=1;
			rocketfire.Crashed+=1;
			}
			}
			
			else if(val>=5 && val<=8)
			
			{
			// Integer Range excludes 3, so one of three lane positions is chosen.
			int lane = Random.Range(0,3);
			if(lane==0) pos=-1.45f;
			if(lane==1) pos=-0.1f;
			if(lane==2) pos=1.1f;
			Instantiate(obstacal,new Vector3(pos,obstacal.transform.position.y,obstacal.transform.position.z),obstacal.transform.rotation);
			}
			
			
			
			 // The timer resets after every roll, including rolls that spawn nothing.
			 timmer=0;
		}


		
		
}


public void CreatePowerUp()
{

  tim+=1*Time.deltaTime;
		
	
		 
		// powerup is re-rolled from 0 to 3 every half second, and 0 spawns nothing.
		if(tim>0.5f)
		{
		powerup=Random.Range(0,4);
	    tim=0;
		}
		
// Once every type is capped, resetting timmer1 sends control back to obstacles for another 30 s.
// The capped flags are cleared only by Start.
if(shieldMaxed==1 && bulletMaxed==1 && rocketMaxed==1) 
			{

				powerup=0;
				timmer1=0;
			}
		
			
		if(powerup==1)
		{
		
		// GetFloat returns 0 for a missing key. Because the test uses <=, a cap of 2 allows spawns
		// at counts 0, 1 and 2, which is three shields.
		if(shldcnt1<=PlayerPrefs.GetFloat("done11"))
		{
		   Instantiate(shildpwr,new Vector3(Random.Range(-1.0f,1.1f),shildpwr.transform.position.y,shildpwr.transform.position.z),shildpwr.transform.rotation); 
		   shldcnt1+=1;
		   timmer1=0;
		   powerup=0;
		   tim=0;
		}
		else 
		{
		// Changing powerup lets the bullet check below run in this same call, and a capped bullet
		// passes on to rocket.
		powerup=2;
		shieldMaxed=1;
		}	
		}
		
		
		if(powerup==2)
		{
		
		if(bulletcnt1<=PlayerPrefs.GetFloat("bu1"))
		{
		   // A spawn sets timmer1 to 0, which ends the power-up phase.
		   Instantiate(bulletpwr,new Vector3(Random.Range(-1.0f,1.1f),bulletpwr.transform.position.y,bulletpwr.transform.position.z),bulletpwr.transform.rotation); 
		   bulletcnt1+=1;
		   timmer1=0;
		   powerup=0;
		   tim=0;
		}
		else 
		{
		powerup=3;
		bulletMaxed=1;
		}	
		}
		
		
		if(powerup==3)
		{
		
		if(rocketcnt1<=PlayerPrefs.GetFloat("ro11"))
		{
		   Instantiate(rocketpwr,new Vector3(Random.Range(-1.0f,1.1f),rocketpwr.transform.position.y,rocketpwr.transform.position.z),rocketpwr.transform.rotation); 
		   rocketcnt1+=1;
		   timmer1=0;
		   powerup=0;
		   tim=0;
		}
		else 
		{
		// A capped rocket sets powerup back to 1, but the shield check already ran, so it waits
		// for the next call or the next re-roll.
		powerup=1;
		rocketMaxed=1;
		}
		}
		
}
}
