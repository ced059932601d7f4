/*
 * Resume button that undoes the pause. Pressing turns audio back on and plays a click. Releasing
 * restores timeScale to 1, turns tilt and boost back on, shows the pause button, and hides the
 * back button and itself.
 */
using UnityEngine;

public class playscr3 : MonoBehaviour {
 public GameObject pausebut;
 public GameObject backbut;
 
  public AudioClip butsnd5;

public void Start () 
{

}


public void OnMouseDown() {
    
     AudioListener.pause=false;
     
      audio.clip=butsnd5;
    audio.Play();
     
     
}
      
     public void OnMouseUp() {
        
       Time.timeScale = 1;
       tildcar.tildon = true;
     pausebut.SetActive (true);
     backbut.SetActive(false);
      gameObject.SetActive (false);
      nos.noseffect=true;
      
     
     
     }
}
