/*
 * Checks the per-frame movement scripts against numbers that follow from a fixed 1/60 s per frame:
 * the car's steering and tilt, scrolling scenery and textures, spinning parts, the boost's fuel,
 * pause and camera shake. Player input is set on the static Input fields before the frames that
 * should see it.
 */
using UnityEngine;
using Xunit;

public class DrivingTests : Scene
{
	[Fact]
	public void ArrowsAndTiltSteerWithinTheRoad()
	{
		var car = Make<motoplayer>(typeof(Rigidbody));
		car.transform.position = new Vector3(0, 0, 9);
		Input.held.Add(KeyCode.LeftArrow);
		Host.Frames(2);
		Assert.True(car.rigidbody.velocity.x < 0 && car.transform.position.x < 0);
		// The car started at z 9, so two frames are expected to bring it back to between 4 and
		// 4.1.
		Assert.InRange(car.transform.position.z, 4, 4.1f);
		Assert.True(car.carangle < 0);
		// At x = -1.31 the held left arrow is expected to give no more sideways speed.
		car.transform.position = new Vector3(-1.31f, 0, 4);
		car.rigidbody.velocity = Vector3.zero;
		Host.Frames(1);
		Assert.Equal(0, car.rigidbody.velocity.x);
		Input.held.Clear();
		float angle = car.carangle;
		Host.Frames(1);
		// Once the arrow is released, the lean angle is expected to come back by exactly 1 per
		// frame.
		Assert.Equal(angle + 1, car.carangle);
		Input.acceleration = new Vector3(0.2f, 0, 0);
		Host.Frames(1);
		Assert.True(car.rigidbody.velocity.x > 0);
	}

	[Fact]
	public void AxisMovesTheCarWithinItsClamp()
	{
		var car = Make<carmove>();
		Input.horizontal = 1;
		Host.Frames(1);
		Assert.InRange(car.transform.position.x, 0.001f, 0.2f);
		Host.Frames(100);
		// 100 more frames at full axis would carry the car well past the edge, so x must rest on
		// the clamp of 1.35.
		Assert.Equal(1.35f, car.transform.position.x);
	}

	[Fact]
	public void TiltMovesTheCarAndCountsDistanceOnlyWhileOn()
	{
		tildcar.tildon = true;
		var car = Make<tildcar>();
		car.distance = 5;
		var score = Make<Distance>(typeof(TextMesh));
		Distance.val = 9;
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Host.Frames(6);
		// Distance goes from 9 to 0 within the first six frames and reaches 1 only on the seventh.
		Assert.Equal(0, Distance.val);
		Host.Frames(1);
		Assert.Equal(1, Distance.val);
		Assert.Equal(" 1", score.GetComponent<TextMesh>().text);
		float x = car.transform.position.x;
		Assert.True(x > 0);
		tildcar.tildon = false;
		Host.Frames(7);
		Assert.Equal(1, Distance.val);
		Assert.Equal(x, car.transform.position.x);
	}

	[Fact]
	public void SceneryScrollsAtTheSelectedSpeedAndLoops()
	{
		citymove.speed2 = 2;
		var city = Make<citymove>();
		var road = Make<roadmove>();
		// A limit of -100 keeps both pieces from looping during the next four frames, which take
		// them no lower than -730/60 ≈ -12.2.
		city.lim = road.lim = -100;
		Host.Frames(2);
		// Two frames at speed2 = 2 give -200/60, i.e. 100 units per second for the city and 15 for
		// the road. After speed2 = 1, the next two frames add -530/60 and -110/60, i.e. 265 and 55
		// per second.
		Assert.Equal(-200f / 60, city.transform.position.z, 3);
		Assert.Equal(-30f / 60, road.transform.position.z, 3);
		citymove.speed2 = 1;
		Host.Frames(2);
		Assert.Equal(-730f / 60, city.transform.position.z, 3);
		Assert.Equal(-140f / 60, road.transform.position.z, 3);
		city.transform.position = road.transform.position = new Vector3(0, 0, -99);
		Host.Frames(1);
		Assert.Equal(766.8947f, city.transform.position.z);
		Assert.Equal(500, road.transform.position.z);
	}

	[Fact]
	public void TextureScrollsAndWheelsBladesAndShieldSpin()
	{
		test.speed = 3;
		var texture = Make<test>();
		var spinners = new Component[] { Make<wheel4>(), Make<bladeanim3>(), Make<shieldrotate>() };
		Host.Frames(120);
		// 120 frames are 2 s. An offset of -6 means 3 per second at speed 3, and 360, 600 and 2400
		// degrees mean 3, 5 and 20 degrees per frame.
		Assert.Equal(-6, texture.renderer.material.mainTextureOffset.y, 3);
		Assert.Equal(new Vector3(0, 360, 0), spinners[0].transform.localEulerAngles);
		Assert.Equal(new Vector3(0, 0, 600), spinners[1].transform.localEulerAngles);
		Assert.Equal(new Vector3(2400, 0, 0), spinners[2].transform.localEulerAngles);
	}

	[Fact]
	public void BoostDrainsFuelUntilEmptyAndReleaseRefills()
	{
		var boost = Make<nos>();
		boost.bar.transform.localScale = new Vector3(1.79f, 1, 1);
		var effect = Make<bsactive>();
		var enemy = Make<Enymy>(typeof(Rigidbody));
		var robot = Make<fire>(typeof(Rigidbody));
		enemy.transform.position = robot.transform.position = new Vector3(1, 1, 30);
		Input.mouseButton0 = true;
		Host.Frames(2);
		// 298 after two held frames fits one unit per frame from a full 300, the cap seen at the
		// end. The bar shrinks from 1.79 by 0.006 per frame.
		Assert.Equal(298, nos.cnt);
		Assert.True(Enymy.speed == -60 && fire.zobispd == -60 && test.speed == 18 && citymove.speed2 == 1);
		Assert.True(effect.bs.activeSelf && boost.ray.activeSelf);
		Assert.Equal(1.778f, boost.bar.transform.localScale.x, 3);
		Host.Frames(1);
		Assert.Equal(new Vector3(0, 0, -60), enemy.rigidbody.velocity);
		Assert.Equal(new Vector3(0, 0, -60), robot.rigidbody.velocity);
		nos.cnt = 0;
		Host.Frames(3);
		Assert.False(boost.ray.activeSelf);
		Assert.Equal(8, test.speed);
		Assert.Equal(2, citymove.speed2);
		Input.mouseButton0 = false;
		Host.Frames(2);
		Assert.Equal(1, nos.cnt);
		Assert.False(effect.bs.activeSelf);
		nos.cnt = 300;
		Host.Frames(1);
		Assert.Equal(300, nos.cnt);
	}

	[Fact]
	public void PauseAndResumeUndoEachOther()
	{
		var pauseButton = Make<pause>(typeof(Collider));
		var resume = Make<playscr3>();
		Host.Frames(1);
		// Click calls the mouse handlers at once, so the asserts after it need no frame.
		Host.Click(pauseButton.gameObject);
		Assert.True(Time.timeScale == 0 && AudioListener.pause && !tildcar.tildon && !nos.noseffect);
		Assert.True(pauseButton.resumebut.activeSelf && pauseButton.backbut.activeSelf && !pauseButton.gameObject.activeSelf);
		Host.Click(resume.gameObject);
		Assert.True(Time.timeScale == 1 && !AudioListener.pause && tildcar.tildon && nos.noseffect);
		Assert.True(resume.pausebut.activeSelf && !resume.backbut.activeSelf && !resume.gameObject.activeSelf);
		// The click deactivated the pause script's object, and the host calls no script on an
		// inactive object, so it is switched on again before Escape is tried.
		pauseButton.gameObject.SetActive(true);
		// Escape counts for this one frame only, because the host empties Input.pressed when a
		// frame ends.
		Input.pressed.Add(KeyCode.Escape);
		Host.Frames(1);
		Assert.True(Time.timeScale == 0 && AudioListener.pause && pauseButton.resumebut.activeSelf);
	}

	[Fact]
	public void CameraShakesWhileAsked()
	{
		var cam = Make<camvibrate>();
		Host.Frames(1);
		camvibrate.CameraShake = 1;
		Host.Frames(1);
		Assert.True(cam.camvib.GetBool("camon"));
		camvibrate.CameraShake = 0;
		Host.Frames(1);
		Assert.False(cam.camvib.GetBool("camon"));
	}
}
