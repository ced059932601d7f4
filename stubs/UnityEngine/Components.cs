// Stand-in for the Unity engine's built-in components: they keep the state that the scripts set and read.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localEulerAngles;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		// There is no parent here, so local and world positions are one.
		public Vector3 localPosition { get => position; set => position = value; }
		public void Translate(Vector3 move) => position = position + move;
		public void Rotate(float x, float y, float z) => localEulerAngles = localEulerAngles + new Vector3(x, y, z);
		public void LookAt(Transform target) { }
	}

	public class Material
	{
		public Color color = Color.white;
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Behaviour
	{
		public Material material = new Material();

		internal override Component Copy()
		{
			var r = (Renderer)base.Copy();
			r.material = new Material { color = material.color, mainTextureOffset = material.mainTextureOffset };
			return r;
		}
	}

	// A trigger box of the object's scale round its position.
	public class Collider : Behaviour { }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float drag;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying;

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public static class AudioListener
	{
		public static float volume = 1;
		public static bool pause;
	}

	public class Animator : Behaviour
	{
		Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.TryGetValue(name, out bool b) && b;
		internal override Component Copy() { var a = (Animator)base.Copy(); a.bools = new Dictionary<string, bool>(bools); return a; }
	}

	public class TextMesh : Component
	{
		public string text;
	}
}
