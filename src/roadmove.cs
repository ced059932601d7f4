/*
 * Scrolls the road toward negative z every frame and jumps it back to z 500 once it passes lim.
 * Its speed follows citymove.speed2: 1 gives -80 and 2 gives -30. Until speed2 is set, dir is zero
 * and the road stays still.
 */
using UnityEngine;

public class roadmove : MonoBehaviour {

public float lim;

private Vector3 dir;

public static float speed;

public void Update () {
		transform.Translate(new Vector3(dir.x, dir.y, dir.z)*Time.deltaTime);
			if(transform.position.z < lim)
		{
			transform.position=new Vector3(transform.position.x,transform.position.y,500);
		}
		
		if(citymove.speed2==1) dir.z=-80;
		if(citymove.speed2==2) dir.z=-30;

}
}
