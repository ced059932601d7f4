/*
 * Sets the saved coin total "Coincollect" to zero and writes it out each time this component
 * starts.
 */
using System;
using UnityEngine;

[Serializable]
public class resertcoin : MonoBehaviour
{
	public virtual void Start ()
	{
		PlayerPrefs.SetFloat("Coincollect", 0);
		PlayerPrefs.Save();
	}



	public virtual void Update ()
	{
	}



	public virtual void Main ()
	{
	}
}
