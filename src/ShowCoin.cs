/*
 * On start, adds this run's coin.coinc to the saved "Coincollect" total and saves it.
 */
using UnityEngine;

[System.Serializable]
public class ShowCoin : MonoBehaviour {

	public void Start() {
		var coins = PlayerPrefs.GetFloat("Coincollect") + coin.coinc;
		PlayerPrefs.SetFloat("Coincollect",coins);
		PlayerPrefs.Save();
	}
	}
