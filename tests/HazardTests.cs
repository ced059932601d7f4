/*
 * Drives the gameplay scripts frame by frame through the test host and checks what they spawn,
 * count and destroy. The Spawned marker is added to a prefab so that each copy writes its name and
 * x position to a shared static list on Start and then destroys itself. Tests then count spawns by
 * the "(Clone)" suffix. The list and the scripts' flags are static, so the constructor clears the
 * list and each test sets the flags it relies on before running frames.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// Put on a prefab, it records each copy that starts, with its lane, and clears it away.
class Spawned : MonoBehaviour
{
	/// <summary>
	/// Shared by every test and every marked prefab, in spawn order. The name is the instance name,
	/// so copies carry the "(Clone)" suffix that Count matches.
	/// </summary>
	public static List<(string name, float x)> all = new List<(string, float)>();

	/// <summary>
	/// Recording in Start and destroying straight after keeps copies from piling up in the scene,
	/// so only this list shows what was spawned.
	/// </summary>
	void Start() { all.Add((gameObject.name, transform.position.x)); Destroy(gameObject); }
}

public class HazardTests : Scene
{
	/// <summary>
	/// xUnit builds a new instance for each test, so the list is emptied before each one, after the
	/// base constructor has reset the host.
	/// </summary>
	public HazardTests() => Spawned.all.Clear();

	/// <summary>
	/// Counts instantiated copies only; for example, Count("robo") matches "robo(Clone)" entries
	/// and never the prefab itself.
	/// </summary>
	static int Count(string name) => Spawned.all.Count(s => s.name == name + "(Clone)");

	/// <summary>
	/// A bare collider named "car" for the scripts' trigger handling to meet.
	/// </summary>
	static GameObject Car() => new GameObject("car", typeof(Collider));

	[Fact]
	public void SpawnerSendsHazardsForThirtySecondsThenEachBoughtPowerUp()
	{
		// The seed is fixed so that the spawn counts and lanes asserted below repeat on every run.
		Random.seed = 1;
		// Saved before the spawner is made; the last assertion expects two bulletpwr copies
		// against one of each other power-up.
		PlayerPrefs.SetFloat("bu1", 1);
		var spawner = Make<randomobst>();
		foreach (var f in new[] { "coin", "obstacal", "robo", "shildpwr", "bulletpwr", "rocketpwr" })
			Host.Prefab(Field(spawner, f)).AddComponent<Spawned>();
		// While zombion is set, the first 900 frames must spawn no robo copies.
		carmove.zombion = true;
		Host.Frames(900);
		Assert.Equal(0, Count("robo"));
		carmove.zombion = false;
		// Zeroed together with the list, so that both counters can end equal to the number of robo
		// copies spawned in the next window.
		bulletfire.die = rocketfire.Crashed = 0;
		Spawned.all.Clear();
		Host.Frames(899);
		// The 899 frames must give 18 or 19 spawns in total, with hazards and coins counted
		// together.
		Assert.InRange(Spawned.all.Count, 18, 19);
		Assert.True(Count("robo") > 0 && Count("obstacal") > 0 && Count("coin") > 0);
		Assert.Equal(Count("robo"), bulletfire.die);
		Assert.Equal(Count("robo"), rocketfire.Crashed);
		// Every obstacle copy must start at one of three lane x positions.
		Assert.All(Spawned.all.Where(s => s.name == "obstacal(Clone)"), s => Assert.Contains(s.x, new[] { -1.45f, -0.1f, 1.1f }));
		// 60 * 240 = 14400 more frames, counted from the clear above, must give exactly one
		// shield, two bullet and one rocket power-up.
		Host.Frames(60 * 240);
		Assert.Equal(new[] { 1, 2, 1 }, new[] { Count("shildpwr"), Count("bulletpwr"), Count("rocketpwr") });
	}

	[Fact]
	public void CoinMakerSendsBurstsOfFive()
	{
		// Make fills g2 with a fresh object, which is marked here, so the counts are of its copies
		// alone.
		Host.Prefab(Make<createcoin>().g2).AddComponent<Spawned>();
		// The first burst of five appears within 82 frames, and the next burst 30 frames later.
		Host.Frames(82);
		Assert.Equal(5, Spawned.all.Count);
		Host.Frames(30);
		Assert.Equal(10, Spawned.all.Count);
	}

	[Fact]
	public void CarPicksUpCoinsAndMissedCoinsGo()
	{
		// The counter needs a TextMesh because the test reads its text after the pickup.
		var counter = Make<coin>(typeof(TextMesh));
		var pickup = Make<coin1>(typeof(Collider));
		Host.Prefab(pickup.spark).AddComponent<Spawned>();
		Car();
		// Two frames let the pickup meet the car. The total becomes 1, and the counter shows it
		// with a leading space.
		Host.Frames(2);
		Assert.Equal(1, coin.coinc);
		Assert.Equal(" 1", counter.GetComponent<TextMesh>().text);
		// Just after pickup the coin still exists, playing its sound with its model hidden, so it
		// is not destroyed on contact.
		Assert.True(pickup.audio.isPlaying && pickup);
		Assert.False(pickup.CoinModel.renderer.enabled);
		Assert.Equal(1, Count("spark"));
		// A bwall collider appearing removes the leftover pickup within one frame.
		new GameObject("bwall", typeof(Collider));
		Host.Frames(1);
		Assert.False(pickup);
	}

	[Fact]
	public void CrashesCostLivesUnlessShieldedUntilTheGameIsOver()
	{
		// Cleared first because the static shield flag may still be set by another test.
		shieldpwr.shildpower1 = false;
		var cam = Make<camvibrate>();
		var hearts = Make<health>();
		Make<shield>();
		var crash = Make<CrashHandler>(typeof(Collider));
		crash.levelName = "gameover";
		var car = Car();
		// One frame of contact brings life to 2, starts obsblast and vibrates once. The camera
		// shake and hidden heart show a frame later.
		Host.Frames(1);
		Assert.Equal(2, health.life);
		Assert.True(crash.wallblast.GetBool("obsblast"));
		Assert.Equal(1, Handheld.vibrations);
		Host.Frames(1);
		Assert.True(cam.camvib.GetBool("camon"));
		Assert.False(hearts.heartThree.activeSelf);
		// With lifemin false a crash leaves life unchanged; this is how the shield blocks a loss.
		shield.lifemin = false;
		crash.OnTriggerEnter(car.collider);
		Assert.Equal(2, health.life);
		shield.lifemin = true;
		// Two more hits with lifemin true end the game. After 49 frames the car and the last heart
		// are gone and time is frozen, and the load lands one frame after that.
		crash.OnTriggerEnter(car.collider);
		crash.OnTriggerEnter(car.collider);
		Host.Frames(49);
		Assert.False(car || hearts.heartOne.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("", Application.loadedLevelName);
		Host.Frames(1);
		Assert.Equal("gameover", Application.loadedLevelName);
	}

	[Fact]
	public void ObstaclesAndPickupsGoAtTheirWall()
	{
		// Each object is hit by the wall its type reacts to: the crash handler by bwall, and the
		// three pickups by backwall.
		var things = new Component[] { Make<CrashHandler>(), Make<shieldpwr>(), Make<bulletlow>(), Make<rocketlow>() };
		var bwall = new GameObject("bwall", typeof(Collider)).collider;
		var backwall = new GameObject("backwall", typeof(Collider)).collider;
		Host.Frames(1);
		((CrashHandler)things[0]).OnTriggerEnter(bwall);
		// dynamic reaches each pickup type's OnTriggerEnter without a cast for each type.
		foreach (dynamic pickup in things.Skip(1)) pickup.OnTriggerEnter(backwall);
		Host.Frames(1);
		// One frame after the hits, every object must be destroyed.
		Assert.All(things, t => Assert.False(t));
	}

	[Fact]
	public void ShieldStopsLifeLossForItsPeriod()
	{
		var s = Make<shield>();
		var pickup = Make<shieldpwr>(typeof(Collider));
		var other = Make<powerup>(typeof(Collider));
		Car();
		// Within two frames both pickups vanish on meeting the car and both shield flags are set.
		// The shield itself takes effect a frame later.
		Host.Frames(2);
		Assert.True(shieldpwr.shildpower1 && shield.lifemin);
		Assert.False(pickup || other);
		Host.Frames(1);
		Assert.True(s.shildpower.activeSelf && !shield.lifemin);
		// Still shielded 587 frames on; one more frame restores lifemin and hides the shield.
		Host.Frames(587);
		Assert.False(shield.lifemin);
		Host.Frames(1);
		Assert.True(shield.lifemin && !s.shildpower.activeSelf);
		// Setting shildpower1 arms the shield again, and making another shieldpwr turns it off
		// within one frame.
		Make<shieldpwr>();
		Host.Frames(1);
		shieldpwr.shildpower1 = true;
		Host.Frames(2);
		Assert.False(shield.lifemin);
		Make<shieldpwr>();
		Host.Frames(1);
		Assert.True(shield.lifemin && !s.shildpower.activeSelf);
	}

	static GameObject Robot(float z)
	{
		// The copies are named "zombie_a1(Clone)", the same name the bullet and rocket tests give
		// a stand-alone robot.
		var prefab = Host.Prefab(Make<robodestroy>(typeof(Collider), typeof(zombidist)).gameObject);
		prefab.name = "zombie_a1";
		return (GameObject)Object.Instantiate(prefab, new Vector3(0, 0, z), Quaternion.identity);
	}

	[Fact]
	public void RobotsWalkAskForShotsTurnBladesAndBlastOnTheCar()
	{
		// The car sits at z 4 and the robot starts at z 30.
		Car().transform.position = new Vector3(0, 0, 4);
		var robot = Robot(30);
		var r = robot.GetComponent<robodestroy>();
		var blades = Make<bladeanim>();
		var blades2 = Make<bladeanim2>();
		Host.Frames(1);
		// One frame with a live robot sets zombion and both shoot flags, and shows exactly one of
		// the three robot models.
		Assert.True(carmove.zombion && firebullet.shoot && firerocket.shoot1);
		Assert.Equal(1, new[] { r.robo11, r.robo22, r.robo33 }.Count(m => m.activeSelf));
		Assert.True(r.animator1.GetBool("robo1walk") && !blades.anim.GetBool("bladeon"));
		// At z 8 both blade animations turn on.
		robot.transform.position = new Vector3(0, 0, 8);
		Host.Frames(1);
		Assert.True(blades.anim.GetBool("bladeon") && blades2.anim1.GetBool("blade2on"));
		// After backwall contact, moving the robot to z 20 clears both shoot flags.
		r.OnTriggerEnter(new GameObject("backwall").AddComponent<Collider>());
		robot.transform.position = new Vector3(0, 0, 20);
		Host.Frames(1);
		Assert.False(firebullet.shoot || firerocket.shoot1);
		// At the car's z the robot blasts, plays its sound and clears zombion, but lasts another
		// 12 frames.
		robot.transform.position = new Vector3(0, 0, 4);
		Host.Frames(2);
		Assert.True(r.animator2.GetBool("robo2blast") && r.audio.isPlaying && !carmove.zombion && robot);
		Host.Frames(12);
		Assert.False(robot);
		var missed = Robot(50);
		Host.Frames(1);
		// A robot that hits bwall is removed within 6 frames and also clears zombion.
		missed.GetComponent<robodestroy>().OnTriggerEnter(new GameObject("bwall").AddComponent<Collider>());
		Host.Frames(6);
		Assert.False(missed || carmove.zombion);
	}

	[Fact]
	public void BulletPowerUpArmsTheGunForFiveRobots()
	{
		var gun = Make<firebullet>();
		var bullet = Make<bulletfire>(typeof(Collider));
		gun.bullet = Host.Prefab(bullet.gameObject);
		Make<bulletlow>(typeof(Collider));
		Car();
		// die starts at 3 so that the pickup is shown to reset it to 0.
		bulletfire.die = 3;
		Host.Frames(2);
		Assert.True(bulletlow.bulletlw);
		Assert.Equal(0, bulletfire.die);
		firebullet.shoot = true;
		// With no robot present, a shoot request leaves no bullet in the scene four frames later.
		Host.Frames(4);
		Assert.Null(GameObject.Find("bulletfire(Clone)"));
		var robot = new GameObject("zombie_a1(Clone)", typeof(Collider));
		// At z 8.5 the shot reaches the robot within three frames. The robot is destroyed, an
		// effect is spawned, there is one shake and one vibration, and the shot plays sound05 with
		// its collider off until it goes 8 frames later.
		robot.transform.position = new Vector3(0, 0, 8.5f);
		firebullet.shoot = true;
		Host.Frames(1);
		var shot = GameObject.Find("bulletfire(Clone)");
		Host.Frames(3);
		Assert.False(robot);
		Assert.NotNull(GameObject.Find("zombieffect(Clone)"));
		Assert.True(camvibrate.CameraShake == 1 && Handheld.vibrations == 1);
		Assert.Same(bullet.sound05, shot.audio.clip);
		Assert.True(shot.audio.isPlaying && !shot.collider.enabled);
		Host.Frames(8);
		Assert.False(shot);
		// With die at 5, the next shoot request disarms the gun.
		bulletfire.die = 5;
		firebullet.shoot = true;
		Host.Frames(1);
		Assert.False(bulletlow.bulletlw);
	}

	[Fact]
	public void BulletsAndRocketsLiveAFewFrames()
	{
		var bullet = Make<bulletfire>();
		var rocket = Make<rocketfire>(typeof(Rigidbody));
		rocket.transform.position = new Vector3(1, 1, 4);
		Host.Frames(7);
		Assert.True(bullet && rocket);
		// Moving 260 units a second at a 1/60 second step, 7 frames take z from 4 to 4 + 7 * 260 /
		// 60, about 34.33. The rocket goes on frame 8 and the bullet by frame 11.
		Assert.Equal(new Vector3(1, 1, 4 + 7 * 260f / 60), rocket.transform.position);
		Host.Frames(1);
		Assert.False(rocket);
		Host.Frames(3);
		Assert.False(bullet);
	}

	[Fact]
	public void RocketPowerUpArmsTheLauncherForFiveRobots()
	{
		var launcher = Make<firerocket>();
		var rocket = Make<rocketfire>(typeof(Collider), typeof(Rigidbody));
		launcher.rocket = Host.Prefab(rocket.gameObject);
		Make<rocketlow>(typeof(Collider));
		Car();
		// Crashed starts at 3 so that the pickup is shown to reset it.
		rocketfire.Crashed = 3;
		Host.Frames(2);
		Assert.True(rocketlow.rocketlw);
		Assert.Equal(0, rocketfire.Crashed);
		var robot = new GameObject("zombie_a1(Clone)", typeof(Collider));
		robot.transform.position = new Vector3(0, 0, 8.5f);
		firerocket.shoot1 = true;
		Host.Frames(1);
		var shot = GameObject.Find("rocketfire(Clone)");
		Host.Frames(2);
		// Two frames after the launch, both the robot and the rocket are gone.
		Assert.False(robot || shot);
		Assert.NotNull(GameObject.Find("zombieffect(Clone)"));
		Assert.True(camvibrate.CameraShake == 1 && Handheld.vibrations == 1);
		// With Crashed at 5, the next launch disarms the launcher.
		rocketfire.Crashed = 5;
		firerocket.shoot1 = true;
		Host.Frames(1);
		Assert.False(rocketlow.rocketlw);
	}
}
