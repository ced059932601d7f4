/*
 * Counts Update calls and loads the "Start" scene on the second frame.
 */
using UnityEngine;

[System.Serializable]
public class LevelTimer : MonoBehaviour {
	
	public int FrameCount;
	
	public void Start()
	{
	}

	public void Update()
	{
		FrameCount = FrameCount+ 1;
		if(FrameCount == 2)
		Application.LoadLevel("Start");
		print(""+FrameCount);
	}
	}
