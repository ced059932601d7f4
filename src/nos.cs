/*
 * Runs the boost meter. Holding the mouse button drains cnt and calls Fast, and releasing it
 * refills cnt and calls Slow. noseffect gates all of this, and pause clears it.
 */
using UnityEngine;

public class nos : MonoBehaviour {
public static float cnt;

public bool neo=true;

public GameObject bar;


public float x;
public static bool noseffect;

public GameObject ray;


public void Start ()
{
cnt=300;
noseffect=true;
}

public void Update () 
{
if(noseffect)
{
if(Input.GetMouseButton(0))
{
// Boost re-arms as soon as any charge is left.
if(cnt>0)neo = true;

if(neo == true)
{

// Drain path traced: at cnt 0 a last Fast runs and cnt drops to -1. The next frame clears neo, and
// later frames call Slow.
if(cnt>=0)
{


cnt-=1;
if(bar.transform.localScale.x>=0)
{
// 300 frames at 0.006 shrink the bar by 1.8, close to its full width of 1.790655.
bar.transform.localScale = bar.transform.localScale - new Vector3(0.006f, 0, 0); 

} 
Fast();
}

else if(cnt<0)
{

neo = false;
}
}
else
{
   Slow();
     
}
}

else
{
// Refill adds one frame of charge per frame, up to 300, and grows the bar back to its full width.
if(cnt<300)cnt+=1;
if(bar.transform.localScale.x<=1.790655f)
{
bar.transform.localScale = bar.transform.localScale + new Vector3(0.006f, 0, 0); 
}
     Slow();
}
}




}

/// <summary>
/// Sets road and scenery speeds to slow mode and hides bs and ray.
/// </summary>
public void Slow()
{
bsactive.powerupon=false;
test.speed=8;
citymove.speed2=2;
ray.SetActive(false);


 
}


/// <summary>
/// Sets enemy speeds, road and scenery speed to boost mode, and shows bs and ray.
/// </summary>
public void Fast()
{
  Enymy.speed=-60;
  fire.zobispd=-60;
  test.speed=18;
  citymove.speed2=1;
  bsactive.powerupon=true;
  ray.SetActive(true);
}
}
