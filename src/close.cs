/*
 * Quits the application when Escape is pressed, checked once per frame in Update.
 */
using UnityEngine;

[System.Serializable]
public class close : MonoBehaviour {

public void Start() {
}

public void Update() {
	if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();  
}
}
