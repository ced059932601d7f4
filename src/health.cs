/*
 * Shows lives as three hearts. Start sets life to 3 and shows every heart, and Update hides one
 * heart per life lost.
 */
using UnityEngine;

public class health : MonoBehaviour {
public static int life=10;
public GameObject heartOne;
public GameObject heartTwo;
public GameObject heartThree;





public void Start()
{

 life=3;
heartOne.SetActive(true);
heartTwo.SetActive(true);
heartThree.SetActive(true);

}

public void Update () 
{
// Each check matches an exact value. A hidden heart stays hidden until Start runs again.
if(life==2)heartThree.SetActive(false);
if(life==1)heartTwo.SetActive(false);
if(life==0)heartOne.SetActive(false);

}
}
