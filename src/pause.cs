/*
 * Pause button. Releasing it or pressing Escape freezes time and audio, turns off tilt and boost,
 * shows the resume and back buttons, and hides itself. Pressing it plays a click.
 */
using UnityEngine;

public class pause : MonoBehaviour {
public GameObject resumebut;
public GameObject backbut;
public AudioClip butsnd1;

public void Start () 
{

resumebut.SetActive (false);
backbut.SetActive(false);
// Start makes the button visible and turns audio back on.
gameObject.SetActive (true);

AudioListener.pause = false;

}

public void OnMouseUp() {
        
       Time.timeScale = 0;
       AudioListener.pause=true;
      
     tildcar.tildon = false;
     resumebut.SetActive (true);
     backbut.SetActive(true);
      gameObject.SetActive (false);
      nos.noseffect=false;
     
     
     
     }


public void OnMouseDown() {
     audio.clip=butsnd1;
    audio.Play();
     
     
     
}
      
     
public void Update()
{
// Escape repeats OnMouseUp's steps, so a change to one must be made in both. Once hidden, this
// object's Update no longer runs, so Escape works only while the button is showing.
if(Input.GetKeyDown(KeyCode.Escape)) {
       Time.timeScale = 0;
       AudioListener.pause=true;
     
     tildcar.tildon = false;
     resumebut.SetActive (true);
     backbut.SetActive(true);
      gameObject.SetActive (false);
      nos.noseffect=false;
     
     
     
     }
     
     
}
}
