/*
 * Shows the static rocketcost in this object's TextMesh every frame; a null cost shows as empty
 * text.
 */
using System;
using UnityEngine;

[Serializable]
public class rocketamt : MonoBehaviour
{
	[NonSerialized] static public System.String rocketcost;



	public virtual void Start ()
	{
	}



	public virtual void Update ()
	{
		GetComponent<TextMesh>().text = "" + rocketcost;
	}



	public virtual void Main ()
	{
	}
}
