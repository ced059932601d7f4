/*
 * Copies the static shildcost into this object's TextMesh each frame; a null cost shows as empty
 * text.
 */
using System;
using UnityEngine;

[Serializable]
public class shildamt : MonoBehaviour
{
	[NonSerialized] static public System.String shildcost;



	public virtual void Start ()
	{
	}



	public virtual void Update ()
	{
		GetComponent<TextMesh>().text = "" + shildcost;
	}



	public virtual void Main ()
	{
	}
}
