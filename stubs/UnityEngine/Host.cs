// Stand-in for the Unity engine's player loop, the host's part that the API doesn't show: it runs frames of the
// scripts' lifecycle, moves rigidbodies, sends triggers and clicks, and carries out destroys and scene loads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static List<GameObject> scene = new List<GameObject>();
		internal static Dictionary<GameObject, float> doomed = new Dictionary<GameObject, float>(ReferenceEqualityComparer.Instance);
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		public static bool quit;

		// Takes an object out of the scene, to be kept as a prefab that Instantiate copies.
		public static GameObject Prefab(GameObject go) { scene.Remove(go); return go; }

		// Empties the scene and puts the engine's and plug-ins' state back as at launch, as between two tests.
		public static void Reset()
		{
			scene.Clear();
			doomed.Clear();
			touching.Clear();
			quit = false;
			Time.timeScale = 1;
			Time.time = 0;
			Input.held.Clear();
			Input.pressed.Clear();
			Input.mouseButton0 = false;
			Input.horizontal = 0;
			Input.acceleration = Vector3.zero;
			GUI.tap = null;
			AudioListener.volume = 1;
			AudioListener.pause = false;
			Application.loadedLevelName = "";
			Application.next = null;
			PlayerPrefs.DeleteAll();
			Handheld.vibrations = 0;
			FlurryManager.events.Clear();
			InMobiAndroid.Reset();
		}

		public static void Click(GameObject go) { MouseDown(go); MouseUp(go); }
		public static void MouseDown(GameObject go) => SendMessage(go, "OnMouseDown");
		public static void MouseUp(GameObject go) => SendMessage(go, "OnMouseUp");

		static void SendMessage(GameObject go, string method, params object[] args)
		{
			// Unity sends mouse events only to objects that have a collider. Here an object with
			// none still gets them, and only a disabled collider blocks them.
			if (go.collider != null && !go.collider.enabled) return;
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList()) Call(b, method, args);
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count && !quit; i++) Frame();
		}

		static void Frame()
		{
			Time.time += Time.deltaTime;
			List<MonoBehaviour> scripts = scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in scripts)
				if (!b.started && Live(b)) { b.started = true; Call(b, "Start"); }
			// FixedUpdate runs exactly once per unpaused frame here, whereas Unity runs it on its
			// own fixed timestep.
			if (Time.timeScale > 0) foreach (MonoBehaviour b in scripts) Call(b, "FixedUpdate");
			foreach (MonoBehaviour b in scripts) Call(b, "Update");
			foreach (MonoBehaviour b in scripts) Call(b, "OnGUI");
			if (Time.timeScale > 0) Physics();
			foreach (GameObject go in doomed.Where(d => d.Value <= Time.time).Select(d => d.Key).ToList()) Remove(go);
			if (Application.next != null)
			{
				foreach (GameObject go in scene.Where(o => !o.kept).ToList()) Remove(go);
				Application.loadedLevelName = Application.next;
				Application.next = null;
			}
			Input.pressed.Clear();
			GUI.tap = null;
		}

		/// <summary>
		/// Unlike Unity, any two enabled colliders that begin to overlap get OnTriggerEnter, with
		/// no rigidbody or trigger flag needed, and no exit or collision messages follow.
		/// </summary>
		static void Physics()
		{
			foreach (Rigidbody r in scene.Where(o => o.activeSelf).Select(o => o.rigidbody).Where(r => r != null))
			{
				r.transform.position = r.transform.position + r.velocity * Time.deltaTime;
				r.velocity = r.velocity * Math.Max(0, 1 - r.drag * Time.deltaTime);
			}
			List<Collider> colliders = scene.Where(o => o.activeSelf).Select(o => o.collider).Where(c => c != null && c.enabled).ToList();
			touching.RemoveWhere(p => !colliders.Contains(p.Item1) || !colliders.Contains(p.Item2));
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (!Overlap(a.transform, b.transform)) touching.Remove((a, b));
					else if (touching.Add((a, b)))
					{
						SendMessage(a.gameObject, "OnTriggerEnter", b);
						SendMessage(b.gameObject, "OnTriggerEnter", a);
					}
				}
		}

		static bool Overlap(Transform a, Transform b) =>
			Math.Abs(a.position.x - b.position.x) * 2 < a.localScale.x + b.localScale.x &&
			Math.Abs(a.position.y - b.position.y) * 2 < a.localScale.y + b.localScale.y &&
			Math.Abs(a.position.z - b.position.z) * 2 < a.localScale.z + b.localScale.z;

		static void Remove(GameObject go)
		{
			scene.Remove(go);
			doomed.Remove(go);
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
		}

		static bool Live(MonoBehaviour b) => b.enabled && !b.destroyed && b.gameObject.activeSelf;

		// Calls a script's message by name, private ones included; what it throws is logged and the frame goes on.
		static void Call(MonoBehaviour b, string method, params object[] args)
		{
			if (!Live(b) || method != "Start" && !method.StartsWith("On") && !b.started) return;
			MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try { m?.Invoke(b, m.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e) { Console.Error.WriteLine($"{b.GetType().Name}.{method}: {e.InnerException}"); }
		}
	}
}
