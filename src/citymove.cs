/*
 * Scrolls scenery toward negative z and jumps it back to z 766.8947 once it passes lim, so it
 * repeats.
 */
using UnityEngine;

public class citymove : MonoBehaviour {

public float lim;

private Vector3 dir;

public static float speed2;




public void FixedUpdate()
{
		transform.Translate(new Vector3(dir.x, dir.y, dir.z)*Time.deltaTime);
	
		if(transform.position.z < lim)
		{
			transform.position=new Vector3(transform.position.x,transform.position.y,766.8947f);
		}
		
		// speed2 comes from nos: 1 (boost) gives -330 and 2 gives -200. Until either is set, dir
		// stays zero and the scenery stays still.
		if(speed2==1) dir.z=-330;
		if(speed2==2) dir.z=-200;

}
}
