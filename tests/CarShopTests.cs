/*
 * Drives the car shop's scripts through clicks and frames: browsing the three cars, buying car 2
 * and car 3 through their confirm, cancel and not-enough-coins panels, and checking that a bought
 * car is still bought for a purchase object made later. Host.Click reaches the mouse handlers at
 * once, while Start and Update need a frame, so the tests run a frame wherever a script must react
 * on its own.
 */
using UnityEngine;
using Xunit;

public class CarShopTests : Scene
{
	[Fact]
	public void BrowsingShowsEachCarWithItsPriceOrNextButton()
	{
		// The bought flags are static fields, so each test sets the ones it depends on rather than
		// relying on values left by another test.
		purchasecar50.buttonon1 = purchasecar.buttonon = false;
		var next = Make<car1>();
		var show = Make<carchange>();
		carchange.carno = 3;
		Host.Frames(1);
		Assert.Equal(1, carchange.carno);
		Assert.True(show.CarModelOne.activeSelf && show.nextbutton.activeSelf && !show.doller50.activeSelf);
		Host.Click(next.gameObject);
		Host.Frames(1);
		Assert.True(show.CarModelTwo.activeSelf && show.doller50.activeSelf && !show.CarModelOne.activeSelf && !show.nextbutton.activeSelf);
		purchasecar50.buttonon1 = true;
		Host.Frames(1);
		Assert.True(show.nextbutton.activeSelf && !show.doller50.activeSelf);
		Host.Click(next.gameObject);
		Host.Frames(1);
		Assert.True(show.CarModelThree.activeSelf && show.doller.activeSelf && !show.nextbutton.activeSelf);
		// The click works before the new car2 has had any frame, because the host lets On-messages
		// through even before Start has run.
		Host.Click(Make<car2>().gameObject);
		Assert.Equal(2, carchange.carno);
	}

	[Fact]
	public void Car2IsChargedOnceAndStaysBought()
	{
		purchasecar50.buttonon1 = false;
		Coins = 3500;
		var buy = Make<purchasecar50>();
		var yes = Make<Car1done>();
		Host.Frames(1);
		Host.Click(buy.gameObject);
		Host.Frames(1);
		Assert.True(buy.conf.activeSelf);
		Host.Click(yes.gameObject);
		Host.Frames(3);
		// 3500 coins leaving 500 means car 2 costs 3000.
		Assert.Equal(500, Coins);
		Assert.Equal(411, PlayerPrefs.GetFloat("purchacedone1"));
		Assert.True(purchasecar50.buttonon1);
		Assert.False(buy.conf.activeSelf);
		purchasecar50.buttonon1 = false;
		var again = Make<purchasecar50>();
		Host.Frames(1);
		Assert.True(purchasecar50.buttonon1);
		Assert.False(again.renderer.enabled);
	}

	[Fact]
	public void Car2CancelAndShortageCloseTheirPanels()
	{
		Coins = 3000;
		var buy = Make<purchasecar50>();
		var cancel = Make<car1cancel>();
		Host.Frames(1);
		Host.Click(buy.gameObject);
		Host.Frames(1);
		Host.Click(cancel.gameObject);
		Host.Frames(2);
		Assert.False(buy.conf.activeSelf);
		Assert.Equal(3000, Coins);
		// One coin short of the 3000 that was enough above, so the no-money panel should open
		// instead of the confirm panel.
		Coins = 2999;
		Host.Click(buy.gameObject);
		Host.Frames(1);
		Assert.True(buy.NoMoneyPanel.activeSelf && !buy.conf.activeSelf);
		Host.Click(Make<carok_button>().gameObject);
		Host.Frames(1);
		Assert.False(buy.NoMoneyPanel.activeSelf);
	}

	[Fact]
	public void Car3IsChargedOnceAndStaysBought()
	{
		purchasecar.buttonon = false;
		Coins = 6000;
		var buy = Make<purchasecar>();
		var yes = Make<Car2done>();
		Host.Frames(1);
		Host.Click(buy.gameObject);
		Host.Frames(1);
		Assert.True(buy.conf1.activeSelf);
		Host.Click(yes.gameObject);
		Host.Frames(3);
		// 6000 leaving 1000 means car 3 costs 5000; the 4999 case in the next test is the matching
		// shortage.
		Assert.Equal(1000, Coins);
		Assert.Equal(1561, PlayerPrefs.GetFloat("purchacedone"));
		Assert.True(purchasecar.buttonon);
		Assert.False(buy.conf1.activeSelf);
		purchasecar.buttonon = false;
		Make<purchasecar>();
		Host.Frames(1);
		Assert.True(purchasecar.buttonon);
	}

	[Fact]
	public void Car3CancelAndShortageCloseTheirPanels()
	{
		Coins = 4999;
		var buy = Make<purchasecar>();
		var cancel = Make<car2cancel>();
		Host.Frames(1);
		Host.Click(buy.gameObject);
		Host.Frames(1);
		Assert.True(buy.PurchaseDimmer.activeSelf && !buy.conf1.activeSelf);
		Host.Click(Make<carok_button>().gameObject);
		Host.Frames(1);
		Assert.False(buy.PurchaseDimmer.activeSelf);
		Coins = 5000;
		Host.Click(buy.gameObject);
		// Both clicks are handled one after the other before any frame runs.
		Host.Click(cancel.gameObject);
		Host.Frames(2);
		Assert.False(buy.conf1.activeSelf);
		Assert.Equal(5000, Coins);
	}
}
