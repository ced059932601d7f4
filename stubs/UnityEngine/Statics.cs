// Stand-in for the Unity engine's static services: input, time, scenes, saved preferences, screen and logging.
// What a player gives is set on Input; the host clears the presses of a frame when it ends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Input
	{
		public static HashSet<KeyCode> held = new HashSet<KeyCode>();
		public static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		public static bool mouseButton0;
		public static float horizontal;
		public static Vector3 acceleration;

		public static bool GetKey(KeyCode key) => held.Contains(key) || pressed.Contains(key);
		public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
		public static bool GetMouseButton(int button) => button == 0 && mouseButton0;
		public static float GetAxis(string axis) => axis == "Horizontal" ? horizontal : 0;
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float time;
		/// <summary>
		/// Every frame here lasts exactly timeScale/60 s: about 0.0167 s at scale 1, and 0 when
		/// paused. Unity measures the real frame time instead.
		/// </summary>
		public static float deltaTime => timeScale / 60;
		public static float smoothDeltaTime => deltaTime;
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		internal static string next;

		public static void LoadLevel(string name) => next = name;
		public static void Quit() => Host.quit = true;
	}

	public static class PlayerPrefs
	{
		public static string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values()
		{
			if (values != null) return values;
			values = new Dictionary<string, object>();
			if (File.Exists(path))
				foreach (string[] p in File.ReadAllLines(path).Select(l => l.Split('\t')))
					values[p[1]] = p[0] == "i" ? int.Parse(p[2]) : (object)float.Parse(p[2], CultureInfo.InvariantCulture);
			return values;
		}

		public static float GetFloat(string key, float defaultValue = 0) => Values().TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		public static int GetInt(string key) => Values().TryGetValue(key, out object v) && v is int i ? i : 0;
		public static void SetFloat(string key, float value) => Values()[key] = value;
		public static void SetInt(string key, int value) => Values()[key] = value;
		public static void DeleteAll() => values = new Dictionary<string, object>();

		public static void Save() => File.WriteAllLines(path, Values().Select(p =>
			string.Join("\t", p.Value is int ? "i" : "f", p.Key, Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 480 by 800 here, whereas Unity reports the device's real resolution.
		/// </summary>
		public static int width = 480, height = 800;
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Handheld
	{
		public static int vibrations;

		public static void Vibrate() => vibrations++;
	}

	public static class Debug
	{
		public static TextWriter output = Console.Out;

		public static void Log(object message) => output.WriteLine(message);
	}

	public static class GUI
	{
		public static Vector2? tap;

		public static bool Button(Rect position, string text) => tap is Vector2 p && position.Contains(p);
	}
}
