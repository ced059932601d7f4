/*
 * Switches game audio between full and silent when this object is clicked, saving the choice and
 * setting its own sprite's alpha to the volume. The toggle follows the static sound flag, not
 * Volume. That flag starts false, so the first click in a session sets Volume to 1.
 */
using System;
using UnityEngine;

/// <summary>
/// Mute toggle. A Volume of 1 or 0 is saved under "vol" and applied to AudioListener every frame. A
/// missing key reads as 1.
/// </summary>
[Serializable]
public class stopsound : MonoBehaviour
{
	[NonSerialized] static public System.Boolean sound = false;
	public System.Single Volume;
	public GameObject bgtexture1;



	public virtual void Start ()
	{
		Volume = PlayerPrefs.GetFloat("vol", 1);
		Color color = bgtexture1.renderer.material.color;
		color.a = 0;
		bgtexture1.renderer.material.color = color;
	}



	public virtual void Update ()
	{
		AudioListener.volume = Volume;
		// The object's own alpha equals Volume: opaque when sound is on, invisible when muted.
		Color color = renderer.material.color;
		color.a = Volume;
		renderer.material.color = color;
	}



	public virtual void OnMouseDown ()
	{
		if (sound)
		{
			sound = false;
			Volume = 0F;
			PlayerPrefs.SetFloat("vol", Volume);
			PlayerPrefs.Save();
			// bgtexture1 turns opaque only while the mute press is held, because OnMouseUp makes
			// it transparent again.
			Color color = bgtexture1.renderer.material.color;
			color.a = 1F;
			bgtexture1.renderer.material.color = color;
		}
		else if (!sound)
		{
			Volume = 1F;
			sound = true;
			PlayerPrefs.SetFloat("vol", Volume);
			PlayerPrefs.Save();
			Color color = bgtexture1.renderer.material.color;
			color.a = 0;
			bgtexture1.renderer.material.color = color;
		}
	}



	public virtual void OnMouseUp ()
	{
		Color color = bgtexture1.renderer.material.color;
		color.a = 0;
		bgtexture1.renderer.material.color = color;
	}



	public virtual void Main ()
	{
	}
}
