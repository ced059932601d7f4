/*
 * Runs each of the three upgrade shops through the same scenarios. Their scripts are looked up by
 * type name, and their fields and keys by position in a name table for each shop. Open saves the
 * coin total and an optional level, builds the button, yes, no and price scripts, and clicks the
 * button. That way the confirm dialog or shortage text is already showing before a test acts.
 */
using System;
using UnityEngine;
using Xunit;

public class UpgradeTests : Scene
{
	// Per shop: its button, yes, no and price scripts, the saved key, and its dialog, shortage text, diamond and stop flag.
	static string[] Names(string shop) => shop switch
	{
		"shield" => new[] { "shildpwrpurchase", "purchaseyes", "purchaseno", "shildamt", "done11", "confirmscr", "Diamondtxt", "dimond", "ShieldMaxed" },
		"rocket" => new[] { "rocketpwrpurchase", "purchaseyes1", "purchaseno1", "rocketamt", "ro11", "confirmscr1", "Diamondtxt1", "dimond1", "RocketMaxed" },
		_ => new[] { "bulletpwrpurchase", "purchaseyes2", "purchaseno2", "bulletamt", "bu1", "confirmscr3", "Diamondtxt2", "dimond2", "bulet" },
	};

	class Shop
	{
		public Component buy, yes, no, price;
		public string[] names;
		/// <summary>
		/// Indexes into names: 5 is the dialog, 6 the shortage text and 7 the diamond.
		/// </summary>
		public GameObject this[int i] => Field(buy, names[i]);
		/// <summary>
		/// Reads the stop flag by reflection because its name differs between shops.
		/// </summary>
		public bool Stopped => (bool)buy.GetType().GetField(names[8]).GetValue(buy);
		public string Price => price.GetComponent<TextMesh>().text;
	}

	/// <summary>
	/// Resolves a script by name from the assembly that holds coin.
	/// </summary>
	static Type Script(string name) => typeof(coin).Assembly.GetType(name);

	static Shop Open(string shop, float coins, float level = 0)
	{
		Coins = coins;
		var n = Names(shop);
		if (level > 0) PlayerPrefs.SetFloat(n[4], level);
		var s = new Shop { names = n, buy = Make(Script(n[0])), yes = Make(Script(n[1])), no = Make(Script(n[2])), price = Make(Script(n[3]), typeof(TextMesh)) };
		// Runs one frame before the click so that the scripts' start-up code runs first.
		Host.Frames(1);
		Host.Click(s.buy.gameObject);
		Host.Frames(1);
		return s;
	}

	[Theory, InlineData("shield"), InlineData("rocket"), InlineData("bullet")]
	public void ConfirmedUpgradeIsChargedAndSaved(string shop)
	{
		var s = Open(shop, 1000);
		// The price is 100 at level 0 and 400 after the first upgrade, and 1000 coins less 100
		// leaves 900.
		Assert.Equal(" 100", s.Price);
		Assert.True(s[5].activeSelf);
		Host.Click(s.yes.gameObject);
		Host.Frames(2);
		Assert.Equal(900, Coins);
		Assert.Equal(1, PlayerPrefs.GetFloat(s.names[4]));
		Assert.Equal(" 400", s.Price);
		Assert.True(Field(s.buy, "fill1").activeSelf && !Field(s.buy, "unfill1").activeSelf && !Field(s.buy, "fill2").activeSelf);
		Assert.False(s[5].activeSelf);
	}

	[Theory, InlineData("shield"), InlineData("rocket"), InlineData("bullet")]
	public void NoClosesTheDialogAndChangesNothing(string shop)
	{
		var s = Open(shop, 1000);
		Host.Click(s.no.gameObject);
		Host.Frames(1);
		Assert.False(s[5].activeSelf);
		Assert.Equal(1000, Coins);
		Assert.Equal(0, PlayerPrefs.GetFloat(s.names[4]));
	}

	[Theory, InlineData("shield"), InlineData("rocket"), InlineData("bullet")]
	public void FourthLevelRemovesTheButton(string shop)
	{
		// From level 3, 1500 coins pay for the fourth upgrade exactly and leave 0.
		var s = Open(shop, 1500, 3);
		Host.Click(s.yes.gameObject);
		Host.Frames(2);
		Assert.Equal(0, Coins);
		Assert.Equal(4, PlayerPrefs.GetFloat(s.names[4]));
		Assert.False(s.buy.gameObject.activeSelf || s[7].activeSelf);
		Assert.True(Field(s.buy, "fill4").activeSelf);
		Assert.Equal("", s.Price);
	}

	[Theory, InlineData("shield"), InlineData("rocket"), InlineData("bullet")]
	public void CoinsSpentBeforeTheConfirmStopTheUpgrade(string shop)
	{
		var s = Open(shop, 100);
		// The coins drop below the 100 price after the dialog opens, so yes must check again and
		// set the stop flag instead of charging.
		Coins = 99;
		Host.Click(s.yes.gameObject);
		Host.Frames(2);
		Assert.Equal(99, Coins);
		Assert.Equal(0, PlayerPrefs.GetFloat(s.names[4]));
		Assert.True(s.Stopped);
	}

	[Fact]
	public void ShortageTextsShowAndOneOkClosesThemAll()
	{
		// Each shop gets too few coins for its level, so it shows its shortage text instead of the
		// dialog.
		var shops = new[] { Open("shield", 99), Open("rocket", 399, 1), Open("bullet", 799, 2) };
		foreach (var s in shops) Assert.True(s[6].activeSelf && !s[5].activeSelf);
		Host.Click(Make<Ok_Button1>().gameObject);
		Host.Frames(1);
		foreach (var s in shops) Assert.False(s[6].activeSelf);
	}
}
