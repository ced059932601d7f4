using UnityEngine;

[System.Serializable]
public class shieldrotate : MonoBehaviour {
	
	public void Start() {
		// Use this for initialization
	}
	
	// Update is called once per frame
	public void Update()
	{
		// Spins 20 degrees per frame about X, so the speed depends on frame rate.
		transform.Rotate(20,0,0);
	}

	public void OnTriggerEnter(Collider col)
	{
		// Only logs; the zombie is not affected here.
		if(col.gameObject.name =="zombie_a1(Clone)") {
			print("yyyyyy");
	}
}
}
