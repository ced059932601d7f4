/*
 * Fires one bullet at a spawned zombie each time shoot is set, as long as the bullet pickup is
 * active.
 */
using UnityEngine;

public class firebullet : MonoBehaviour {

private GameObject tar;

public bool looking;
public GameObject bullet;
public float tim;

public static bool shoot;

public void Start () 
{
 looking=false;

 tim=0;
 
 shoot=false;
}
public void Update () 
{
if(bulletlow.bulletlw)
{
if(shoot)
{
// die counts robots spawned since the pickup. Once it passes 4, the else branch clears bulletlw,
// and no more shots are fired until another pickup.
if(bulletfire.die<=4)
{
tim+=1;
// The frame where tim is 1 is the only firing frame. The bullet spawns only if a zombie exists,
// and the shooter then turns toward it.
if(tim==1)
{
            Transform target = null;
            tar=GameObject.Find("zombie_a1(Clone)");
            if(tar) {target = tar.GetComponent<Transform>();
            Instantiate(bullet,transform.position,transform.rotation);
            }
            
            transform.LookAt(target);
}

// After four frames shoot is released and tim reset, so each set of shoot fires at most one
// bullet.
if(tim>3)
{
shoot=false;
tim=0;
}

}
 else bulletlow.bulletlw=false;
}
}

}
}
