/*
 * Scrolls this object's texture downward by speed units per second. For example, a speed of 3 at
 * 60 frames per second adds 0.05 to the offset each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class test : MonoBehaviour
{
	[NonSerialized] static public System.Single speed = 3;
	private System.Single offset;



	public virtual void Start ()
	{
	}



	public virtual void Update ()
	{
		offset += speed * Time.deltaTime;
		renderer.material.mainTextureOffset = new Vector2(0, -offset);
	}



	public virtual void Main ()
	{
	}
}
