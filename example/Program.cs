// The host's part for the road run: it builds the objects that the scene would hold, holds the left arrow,
// runs the frames and prints what the scripts computed.
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Check this file (Program.cs) in the same way as the others before you rely on it.
/// </summary>
static class Program
{
	/// <summary>
	/// Builds an object with the given scripts plus a collider, rigidbody and audio source at (0,
	/// 0, z), then takes it out of the scene. It therefore gets no frames or triggers of its own
	/// and is kept only as a source for copies.
	/// </summary>
	static GameObject Mover(string name, float z, params Type[] scripts)
	{
		var go = Host.Prefab(new GameObject(name, scripts));
		go.AddComponent<Collider>();
		go.AddComponent<Rigidbody>();
		go.AddComponent<AudioSource>();
		go.transform.position = new Vector3(0, 0, z);
		return go;
	}

	static void Main()
	{
		// Drops the scripts' Debug.Log output, so only the per-second lines below reach the
		// console.
		Debug.output = TextWriter.Null;
		var car = new GameObject("car", typeof(motoplayer), typeof(tildcar), typeof(Collider), typeof(Rigidbody));
		car.transform.position = new Vector3(0, 0, 4);
		// With drag 10 the host multiplies the car's velocity by 1 - 10/60 ≈ 0.83 each frame, so
		// any speed the scripts give it fades within a few frames.
		car.rigidbody.drag = 10;
		// Two flat walls, 100 units wide, at z 1 and z -3. Both lie below the car's z of 4.
		foreach (var (name, z) in new[] { ("backwall", 1f), ("bwall", -3f) })
		{
			var wall = new GameObject(name, typeof(Collider));
			wall.transform.position = new Vector3(0, 0, z);
			wall.transform.localScale = new Vector3(100, 10, 1);
		}

		var coinPrefab = Mover("coin", 25, typeof(coin1), typeof(Enymy), typeof(Renderer));
		var c1 = coinPrefab.GetComponent<coin1>();
		c1.CoinModel = coinPrefab;
		c1.spark = Host.Prefab(new GameObject("spark"));
		var obstacle = Mover("obstacle", 25, typeof(CrashHandler), typeof(Enymy), typeof(Animator));
		var crash = obstacle.GetComponent<CrashHandler>();
		crash.levelName = "gameover";
		crash.wallblast = obstacle.GetComponent<Animator>();
		var robot = Mover("zombie_a1", 25, typeof(robodestroy), typeof(zombidist), typeof(fire), typeof(Animator));
		var r = robot.GetComponent<robodestroy>();
		r.animator1 = r.animator2 = r.animator3 = robot.GetComponent<Animator>();
		r.robo11 = new GameObject("robot1");
		r.robo22 = new GameObject("robot2");
		r.robo33 = new GameObject("robot3");
		var spawner = new GameObject("spawner", typeof(randomobst)).GetComponent<randomobst>();
		spawner.coin = coinPrefab;
		spawner.obstacal = obstacle;
		spawner.robo = robot;
		spawner.shildpwr = Mover("shieldpower", 25, typeof(shieldpwr), typeof(Enymy));
		spawner.bulletpwr = Mover("bulletpower", 25, typeof(bulletlow), typeof(Enymy));
		spawner.rocketpwr = Mover("rocketpower", 25, typeof(rocketlow), typeof(Enymy));

		var hearts = new GameObject("health", typeof(health)).GetComponent<health>();
		hearts.heartOne = new GameObject("heart1");
		hearts.heartTwo = new GameObject("heart2");
		hearts.heartThree = new GameObject("heart3");
		new GameObject("shield", typeof(shield)).GetComponent<shield>().shildpower = new GameObject("shieldeffect");
		new GameObject("coins", typeof(coin), typeof(TextMesh));
		new GameObject("distance", typeof(Distance), typeof(TextMesh));
		var boost = new GameObject("nos", typeof(nos)).GetComponent<nos>();
		boost.bar = new GameObject("bar");
		boost.ray = new GameObject("ray");

		// The left arrow stays held for the whole run; nothing in Main releases it.
		Input.held.Add(KeyCode.LeftArrow);
		// Each pass is one second of game time: 60 frames of 1/60 s at time scale 1. The loop
		// stops after 90 passes, or sooner once a scene load has set loadedLevelName.
		for (int second = 1; second <= 90 && Application.loadedLevelName == ""; second++)
		{
			Host.Frames(60);
			Console.WriteLine($"{second,3} s: distance {Distance.val}, coins {coin.coinc}, lives {health.life}");
		}
		Console.WriteLine(Application.loadedLevelName == "" ? "Time ran out." : "Game over: loaded level " + Application.loadedLevelName);
	}
}
