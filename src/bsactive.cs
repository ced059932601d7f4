/*
 * Copies the static powerupon flag to the active state of bs every frame. Start clears the flag,
 * so bs is hidden until nos.Fast sets it.
 */
using UnityEngine;

public class bsactive : MonoBehaviour {

public static bool powerupon=true;

public GameObject bs;

public void Start()
{

powerupon=false;
}

public void Update () 
{   
 if(powerupon)bs.SetActive(true);
if (powerupon==false)bs.SetActive(false);
 }
}
