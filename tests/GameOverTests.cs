/*
 * Checks the game-over and analytics scripts: saving and showing the score, banking the run's
 * coins, counting attempts, logging the sample buttons' events, and loading and showing an
 * interstitial.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameOverTests : Scene
{
	[Fact]
	public void GameOverSavesAndShowsTheScore()
	{
		Distance.val = 42;
		var score = Make<gameoverscore>(typeof(TextMesh));
		Host.Frames(1);
		Assert.Equal(42, PlayerPrefs.GetFloat("Totalscore"));
		Assert.Equal("Score : 42", score.GetComponent<TextMesh>().text);
	}

	[Fact]
	public void RunCoinsAreBankedOncePerStart()
	{
		Coins = 10;
		coin.coinc = 5;
		var total = Make<gameovercoin>(typeof(TextMesh));
		Make<ShowCoin>();
		// Three frames but only one Start, so the 5 run coins are added to 10 just once, giving
		// 15.
		Host.Frames(3);
		Assert.Equal(15, Coins);
		Assert.Equal("          15", total.GetComponent<TextMesh>().text);
	}

	[Fact]
	public void EachStartLogsOneMoreAttempt()
	{
		Make<flurry2>();
		Make<flurry2>();
		Host.Frames(2);
		Assert.Equal(2, PlayerPrefs.GetFloat("levelattempt"));
		Assert.Equal(new object[] { 1f, 2f }, FlurryManager.events.Select(e => e.Value["Attempt"]));
		Assert.All(FlurryManager.events, e => Assert.Equal("LevelAttempt: ", e.Key));
	}

	[Fact]
	public void SampleButtonsLogTheirEventsByRow()
	{
		Make<Sample>();
		foreach (int row in new[] { 1, 2, 3, 4, 5, 6 })
		{
			// Each tap sits in the middle of one of ten screen rows: row 1 at y 40 and row 6 at y
			// 440 with the 800-pixel height. It lasts one frame, because the host clears GUI.tap.
			GUI.tap = new Vector2(10, Screen.height * (row - 0.5f) / 10);
			Host.Frames(1);
		}
		// Six taps give four events, so two of the rows log nothing.
		Assert.Equal(new[] { "Event 1", "Event 2", "Event 2", "error" }, FlurryManager.events.Select(e => e.Key));
		Assert.Equal(new object[] { "A", "3", "B", "1" }, FlurryManager.events.Skip(1).Take(2).SelectMany(e => new[] { e.Value["type"], e.Value["level"] }));
		Assert.Equal("sample error", FlurryManager.events[3].Value["message"]);
	}

	[Fact]
	public void InterstitialIsLoadedAtStartShownOnceAndReloadedOnClick()
	{
		var init = Make<InmobiInti>();
		Make<InmobiAd>();
		var reload = Make<LoadAd>();
		Host.Frames(2);
		Assert.Equal(init.appId, InMobiAndroid.appId);
		Assert.Equal(1, InMobiAndroid.adsShown);
		Assert.False(InMobiAndroid.adLoaded);
		Host.Click(reload.gameObject);
		Assert.True(InMobiAndroid.adLoaded);
	}
}
