/*
 * When the object named car enters the trigger, this adds one to coin.coinc, plays sound1, spawns
 * spark and hides CoinModel. When the object named bwall enters, it destroys this coin.
 */
using UnityEngine;

[System.Serializable]
public class coin1 : MonoBehaviour {

public AudioClip sound1;
public GameObject CoinModel;
public GameObject spark;

public void OnTriggerEnter( Collider col ){
	if(col.gameObject.name == "bwall")Destroy(this.gameObject);
	if(col.gameObject.name == "car"){
		coin.coinc +=1;
		this.audio.clip = sound1;
		this.audio.Play();
		GameObject.Instantiate(spark, this.transform.position, this.transform.rotation);
		CoinModel.renderer.enabled = false;
	}
}
}
