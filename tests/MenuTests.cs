/*
 * Checks the menu, scene and audio scripts by clicking, pressing Escape or running frames through
 * the test host. It then reads back the loaded level, PlayerPrefs and audio state. A load request
 * shows in Application.loadedLevelName only a frame later, so each check runs a frame after its
 * trigger.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void SplashLoadsStartOnItsSecondFrame()
	{
		// LevelTimer loads Start on its second frame, not its first.
		Make<LevelTimer>();
		Host.Frames(1);
		Assert.Equal("", Application.loadedLevelName);
		Host.Frames(1);
		Assert.Equal("Start", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(play), "screen2")]
	[InlineData(typeof(res), "motocar")]
	public void ButtonsLoadTheirScene(System.Type button, string level)
	{
		Host.Click(new GameObject("button", button));
		// The load lands one frame after the click.
		Host.Frames(1);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(EscapeToScreen2Scene), "screen2")]
	[InlineData(typeof(EscapeToStartScene), "start")]
	public void EscapeGoesBack(System.Type script, string level)
	{
		new GameObject("back", script);
		Host.Frames(1);
		Assert.Equal("", Application.loadedLevelName);
		// Escape counts only once it is added to the host's pressed keys; the frame before shows
		// that nothing loads without it.
		Input.pressed.Add(KeyCode.Escape);
		Host.Frames(1);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void LevelButtonRestoresPlayAndLoadsItsLevel()
	{
		// All four flags are set so that Start is shown to clear each one.
		carmove.zombion = shieldpwr.shildpower1 = rocketlow.rocketlw = bulletlow.bulletlw = true;
		var level = Make<Level>();
		level.levelName = "motocar";
		Host.Frames(1);
		Assert.False(carmove.zombion || shieldpwr.shildpower1 || rocketlow.rocketlw || bulletlow.bulletlw);
		Time.timeScale = 0;
		tildcar.tildon = false;
		AudioListener.pause = true;
		rocketfire.Crashed = bulletfire.die = 3;
		// MouseDown plays the button sound and unpauses audio. MouseUp restores the time scale and
		// tilt and zeroes both weapon counters, and the level loads a frame later.
		Host.MouseDown(level.gameObject);
		Assert.True(level.audio.isPlaying);
		Assert.False(AudioListener.pause);
		Host.MouseUp(level.gameObject);
		Assert.Equal(1, Time.timeScale);
		Assert.True(tildcar.tildon);
		Assert.Equal(0, rocketfire.Crashed + bulletfire.die);
		Host.Frames(1);
		Assert.Equal("motocar", Application.loadedLevelName);
	}

	[Fact]
	public void CloseQuitsOnEscape()
	{
		new GameObject("close", typeof(close));
		Host.Frames(1);
		Assert.False(Host.quit);
		Input.pressed.Add(KeyCode.Escape);
		Host.Frames(1);
		Assert.True(Host.quit);
	}

	[Fact]
	public void LoadingPanelsHideAtStartAndShowOnPress()
	{
		var a = Make<Loading>();
		var b = Make<loadingscr>();
		Host.Frames(1);
		Assert.False(a.LoadingPanel.activeSelf || b.ScreenPanel.activeSelf);
		Host.Click(a.gameObject);
		Host.Click(b.gameObject);
		Assert.True(a.LoadingPanel.activeSelf && b.ScreenPanel.activeSelf);
	}

	[Fact]
	public void SoundIconTogglesTheSavedVolume()
	{
		var icon = Make<sound>();
		Host.Frames(2);
		Assert.Equal(1, PlayerPrefs.GetFloat("volumeintt"));
		// The first launch saves volume 1, and the first click leaves it. The second click mutes:
		// the volume goes to 0, the main icon turns transparent and the secondary icon shows. A
		// third click restores the volume.
		Host.Click(icon.gameObject);
		Assert.Equal(1, PlayerPrefs.GetFloat("volumeintt"));
		Host.Click(icon.gameObject);
		Host.Frames(2);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(0, icon.renderer.material.color.a);
		Assert.Equal(1, icon.SecondaryIcon.renderer.material.color.a);
		Host.Click(icon.gameObject);
		Host.Frames(2);
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(0, icon.SecondaryIcon.renderer.material.color.a);
	}

	[Fact]
	public void SoundIconKeepsTheSavedVolumeAfterTheFirstLaunch()
	{
		// With sndon already saved, the saved volume of 0 is applied instead of the first-launch
		// default.
		PlayerPrefs.SetInt("sndon", 1);
		PlayerPrefs.SetFloat("volumeintt", 0);
		Make<sound>();
		Host.Frames(1);
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void MuteButtonTogglesAndShowsItsTextureWhileHeld()
	{
		// The static flag is cleared so that the mute starts unmuted.
		stopsound.sound = false;
		var mute = Make<stopsound>();
		Host.Frames(1);
		Assert.Equal(1, AudioListener.volume);
		Host.Click(mute.gameObject);
		Assert.Equal(1, PlayerPrefs.GetFloat("vol"));
		// A click alone leaves vol unchanged. MouseDown toggles it to 0 and shows bgtexture1 until
		// MouseUp.
		Host.MouseDown(mute.gameObject);
		Assert.Equal(0, PlayerPrefs.GetFloat("vol"));
		Assert.Equal(1, mute.bgtexture1.renderer.material.color.a);
		Host.MouseUp(mute.gameObject);
		Assert.Equal(0, mute.bgtexture1.renderer.material.color.a);
		// A volume put back to 1 is forced to 0 again by the next frame, so the saved setting is
		// applied every frame.
		AudioListener.volume = 1;
		Host.Frames(1);
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void MusicFollowsTheModeOncePerChangeAndOutlivesALoad()
	{
		var music = Make<soundloop>();
		music.LoopSound1 = new AudioClip();
		music.LoopSound2 = new AudioClip();
		var mode = Make<soundchange>();
		mode.soundnum = 1;
		Host.Frames(1);
		Assert.Same(music.LoopSound1, music.audio.clip);
		Assert.True(music.audio.isPlaying);
		// A hand-stopped track is not restarted on the next frame; a new clip plays only when
		// soundnum changes.
		music.audio.Stop();
		Host.Frames(1);
		Assert.False(music.audio.isPlaying);
		mode.soundnum = 2;
		Host.Frames(2);
		Assert.Same(music.LoopSound2, music.audio.clip);
		Assert.True(music.audio.isPlaying);
		// A mode of 0 stops the music.
		mode.soundnum = 0;
		Host.Frames(2);
		Assert.False(music.audio.isPlaying);
		Application.LoadLevel("screen2");
		Host.Frames(1);
		// The music object outlives the load and the mode object does not. Clicking Reload then
		// resets destroysound1 to 0.
		Assert.True(music && !mode);
		soundloop.destroysound1 = 2;
		Host.Click(new GameObject("reload", typeof(Reload)));
		Assert.Equal(0, soundloop.destroysound1);
	}

	[Fact]
	public void SoundPlayUnpausesEachFrame()
	{
		new GameObject("player", typeof(soundplay));
		AudioListener.pause = true;
		Host.Frames(1);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void PressedButtonTurnsGreyUntilReleased()
	{
		var button = Make<clor>();
		// Grey while held, and white again on release.
		Host.MouseDown(button.gameObject);
		Assert.Equal(Color.grey, button.renderer.material.color);
		Host.MouseUp(button.gameObject);
		Assert.Equal(Color.white, button.renderer.material.color);
	}

	[Fact]
	public void CoinResetEmptiesTheSavedCoins()
	{
		// Coins is backed by the "Coincollect" PlayerPrefs key.
		Coins = 70;
		new GameObject("reset", typeof(resertcoin));
		Host.Frames(1);
		Assert.Equal(0, Coins);
	}
}
