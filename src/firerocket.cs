/*
 * Fires one rocket at a spawned zombie each time shoot1 is set, as long as rocketlow.rocketlw is
 * set.
 */
using UnityEngine;

public class firerocket : MonoBehaviour {

public GameObject rocket;
public bool looking1;

public bool shooton =true;
public float tim1;
public static bool shoot1;
private GameObject tar;

public void Start () {
looking1=false;
tim1=0;
shoot1=false;
}

public void Update () 
{
if(rocketlow.rocketlw)
{
if(shoot1)
{
// rocketfire.Crashed counts robots spawned. Once it passes 4, the else branch clears rocketlw and
// stops further rockets.
if(rocketfire.Crashed<=4)
{
tim1+=1;
// Only the frame where tim1 is 1 fires, and only when a zombie is found. The launcher then faces
// it.
if(tim1==1)
{
            Transform target = null;
            tar=GameObject.Find("zombie_a1(Clone)");
            if(tar) {target = tar.GetComponent<Transform>();
            Instantiate(rocket,transform.position,transform.rotation);
            }
            
            transform.LookAt(target);
}

// Releasing shoot1 after four frames gives one rocket per request.
if(tim1>3)
{
shoot1=false;
tim1=0;
}

}
 else rocketlow.rocketlw=false;
}
}
}
}
