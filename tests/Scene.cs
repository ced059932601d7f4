using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene; the scripts share static state, so tests run one at a time.
public abstract class Scene
{
	protected Scene() { Host.Reset(); Debug.output = TextWriter.Null; }

	// A script on its own object, with sound and a renderer, and a fresh object or animator in each Inspector field.
	protected static T Make<T>(params Type[] more) where T : Component => (T)Make(typeof(T), more);

	protected static Component Make(Type type, params Type[] more)
	{
		var go = new GameObject(type.Name, new[] { type, typeof(AudioSource), typeof(Renderer) }.Concat(more).ToArray());
		Component script = go.GetComponent(type);
		foreach (var f in type.GetFields())
			if (f.FieldType == typeof(GameObject) && f.GetValue(script) == null) f.SetValue(script, new GameObject(f.Name, typeof(Renderer)));
			else if (f.FieldType == typeof(Animator)) f.SetValue(script, go.AddComponent<Animator>());
		return script;
	}

	protected static GameObject Field(object script, string name) => (GameObject)script.GetType().GetField(name).GetValue(script);

	protected static float Coins { get => PlayerPrefs.GetFloat("Coincollect"); set => PlayerPrefs.SetFloat("Coincollect", value); }
}
