// Stand-in for the Unity engine's Object, GameObject and Component types: just enough of the engine for the
// game's scripts to run here. Not the engine; no rendering, physics maths or sound.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool Dead(Object o) => (object)o == null || o.destroyed;
		public static implicit operator bool(Object o) => !Dead(o);
		public static bool operator ==(Object a, Object b) => Dead(a) ? Dead(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object b ? ReferenceEquals(this, b) : o == null && Dead(this);
		public override int GetHashCode() => base.GetHashCode();

		/// <summary>
		/// Only a GameObject can be copied here. Unity's Instantiate also takes a component, which
		/// here throws an invalid cast.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Copy();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Host.scene.Add(copy);
			return copy;
		}

		/// <summary>
		/// Only a GameObject can be destroyed here. A component passed in throws an invalid cast,
		/// whereas Unity removes just that component.
		/// </summary>
		public static void Destroy(Object obj, float t = 0)
		{
			var go = (GameObject)obj;
			if (!Host.doomed.ContainsKey(go) || Host.doomed[go] > Time.time + t) Host.doomed[go] = Time.time + t;
		}

		public static void DontDestroyOnLoad(Object obj) => ((GameObject)obj).kept = true;
	}

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool kept;
		public bool activeSelf = true;

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			foreach (Type t in components) AddComponent(t);
			Host.scene.Add(this);
		}

		public Component AddComponent(Type t)
		{
			var c = (Component)Activator.CreateInstance(t);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public Component GetComponent(Type t) => components.FirstOrDefault(t.IsInstanceOfType);
		/// <summary>
		/// Only the flag changes here; Unity's SetActive also calls OnEnable or OnDisable on the
		/// scripts.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;

		public Transform transform => GetComponent<Transform>();
		public Renderer renderer => GetComponent<Renderer>();
		public Collider collider => GetComponent<Collider>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public AudioSource audio => GetComponent<AudioSource>();

		public static GameObject Find(string name) =>
			Host.scene.FirstOrDefault(o => o.name == name && o.activeSelf && !o.destroyed);

		// A copy named "<name>(Clone)" whose components point at the copy wherever the original's pointed at the original.
		internal GameObject Copy()
		{
			var copy = (GameObject)MemberwiseClone();
			copy.name = name + "(Clone)";
			copy.kept = false;
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance) { [this] = copy };
			copy.components = components.Select(c => { var d = c.Copy(); d.gameObject = copy; map[c] = d; return d; }).ToList();
			foreach (Component c in copy.components)
				for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.GetValue(c) is object v && map.TryGetValue(v, out object to)) f.SetValue(c, to);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		internal virtual Component Copy() => (Component)MemberwiseClone();
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public Collider collider => gameObject.collider;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public AudioSource audio => gameObject.audio;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override Component Copy() { var c = (MonoBehaviour)base.Copy(); c.started = false; return c; }
		public static void print(object message) => Debug.Log(message);
	}
}
