/*
 * Shows one of three robot models and drives their walk and blast animations. Its trigger handles
 * contact with the car and with the two walls.
 */
using UnityEngine;

public class robodestroy : MonoBehaviour {

public Animator animator1;
public Animator animator2;
public Animator animator3;
private int robo1;
private int robo2;
private int robo3;

public int robot;
public GameObject robo11;
public GameObject robo22;
public GameObject robo33;

public AudioClip sound1;
public GameObject zombieffect;

public void Start () 
{
robo1=1;
robo2=1;
robo3=1;

// Integer Range excludes 4, so robot is 1, 2 or 3, and one model is picked at spawn.
robot=Random.Range(1,4);
}

public void Update () 
{
// Every bool is cleared each frame, then one is set from the state: 1 means walk and 2 means
// blast. This way only one animation flag is on at a time.
animator1.SetBool("robo1blast",false);
animator1.SetBool("robo1walk",false);

animator2.SetBool("robo2blast",false);
animator2.SetBool("robo2walk",false);

animator3.SetBool("robo3blast",false);
animator3.SetBool("robo3walk",false);

if(robo1==1)animator1.SetBool("robo1walk",true);
if(robo1==2)animator1.SetBool("robo1blast",true);

if(robo2==1)animator2.SetBool("robo2walk",true);
if(robo2==2)animator2.SetBool("robo2blast",true);

if(robo3==1)animator3.SetBool("robo3walk",true);
if(robo3==2)animator3.SetBool("robo3blast",true);

// Only the chosen model stays active. The other two are turned off every frame.
if(robot==1)
{
robo11.SetActive(true);
robo22.SetActive(false);
robo33.SetActive(false);
}

if(robot==2)
{
robo11.SetActive(false);
robo22.SetActive(true);
robo33.SetActive(false);
}

if(robot==3)
{
robo11.SetActive(false);
robo22.SetActive(false);
robo33.SetActive(true);
}

}

public void OnTriggerEnter(Collider col)
{   
	if (col.gameObject.name=="car")
   {
   // The 0.2 s delay leaves the blast animation and sound time to start. Turning off the collider
   // stops the car from triggering this twice.
   Destroy(gameObject,0.2f);
   
   collider.enabled=false;
   // Clearing zombion lets randomobst spawn the next robot, and the blade values are reset.
   carmove.zombion=false;
   bladeanim.BladeOn=0;
   bladeanim2.bladeanim1=0;
   
   robo1=2;
robo2=2;
robo3=2;

audio.clip = sound1;
audio.Play();
   		
   }
   
   
   
   
   	// Passing backwall stops both shooters and the distance check, but the robot stays.
   	if (col.gameObject.name=="backwall")
   {
    firebullet.shoot=false;
     zombidist.distcheck=false;
     firerocket.shoot1=false;
   		
   }
   
   	// bwall does the same resets as a car hit, without the blast, and removes the robot after 0.1
   	// s.
   	if (col.gameObject.name=="bwall")
   {
   carmove.zombion=false;
   bladeanim.BladeOn=0;
   bladeanim2.bladeanim1=0;
   Destroy(gameObject,0.1f);
   collider.enabled=false;
   firebullet.shoot=false;
   firerocket.shoot1=false;
   zombidist.distcheck=false;
 
   		
   }
   
}

}
