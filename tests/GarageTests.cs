// Scene 1, the garage: garaje's browsing, buying, store panel and exits, and the
// in-app purchases of InappPurchases, driven through the calls the garage's buttons make.
using OnePF;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Most tests set PlayerPrefs after Play.Load(1) and before the first wait, and the assertions
/// expect the garage to use those values.
/// </summary>
public class GarageTests
{
	/// <summary>
	/// Runs one of the garage button calls the given number of times; with times 0 nothing runs, so
	/// Garage("right", bike) with bike 0 stays on bike 0, and with bike 3 it steps from bike 0 to
	/// bike 3.
	/// </summary>
	static void Garage(string method, int times = 1)
	{
		for (int n = 0; n < times; n++)
			Play.Run("call GarageManager garaje." + method);
	}

	static void AssertShown(bool shown, params string[] names)
	{
		// The failure message names the object and what went wrong, e.g. "lock1 hidden" when lock1
		// was expected to be shown.
		foreach (string name in names)
			Assert.True(Play.Active(name) == shown, name + (shown ? " hidden" : " shown"));
	}

	[Fact]
	public void BrowsingShowsTheFreeBikeThenTheVideoLockedOneWithTheirStats()
	{
		Play.Load(1);
		PlayerPrefs.SetInt("cash", 500);
		Play.Wait(1.5f);
		AssertShown(true, "bike0", "dot0", "bikeName0", "nextButton");
		// Bike 0 is free, so no lock, price or buy or video button shows, only nextButton.
		AssertShown(false, "bike1", "dot1", "BuyButton", "watchVideo", "getButton", "lock1", "price0");
		Assert.Equal("50%", Play.Text("texspeed"));
		Assert.Equal(0.5f, Play.Get<Image>("Speed").fillAmount, 2);
		Assert.Equal("500", Play.Text("coinText"));
		Garage("right");
		Play.Wait(1.5f);
		// Bike 1 is locked behind a video: lock1 and the video buttons show, and the price labels
		// are numbered from bike 1, so price0 belongs to bike 1.
		AssertShown(true, "bike1", "dot1", "bikeName1", "lock1", "price0", "watchVideo", "getButton");
		AssertShown(false, "bike0", "dot0", "bikeName0", "nextButton", "BuyButton");
		Assert.Equal("60%", Play.Text("texspeed"));
		// Browsing alone stores the shown bike in selectedbike.
		Assert.Equal(1, PlayerPrefs.GetInt("selectedbike"));
		Assert.True(Play.NoException());
	}

	/// <summary>
	/// With performance 1 each stat is 10 points higher, except bike 2's speed, which stays at 90.
	/// </summary>
	[Theory]
	[InlineData(0, 0, 50, 50, 50, 50, 50)]
	[InlineData(0, 1, 60, 60, 60, 60, 60)]
	[InlineData(1, 0, 60, 60, 60, 60, 60)]
	[InlineData(1, 1, 70, 70, 70, 70, 70)]
	[InlineData(2, 0, 90, 30, 50, 70, 70)]
	[InlineData(2, 1, 90, 40, 60, 80, 80)]
	[InlineData(3, 0, 40, 80, 60, 30, 80)]
	[InlineData(3, 1, 50, 90, 70, 40, 90)]
	[InlineData(4, 0, 70, 70, 70, 70, 70)]
	[InlineData(4, 1, 80, 80, 80, 80, 80)]
	public void EachStatBarAndLabelClimbsToTheBikesOwnValueHigherWithPerformance(int bike, int performance, int speed, int brake, int handling, int nitro, int engine)
	{
		Play.Load(1);
		PlayerPrefs.SetInt("performance", performance);
		Play.Wait(0.5f);
		Garage("right", bike);
		// The 2 s wait gives the bars and labels time to climb to their final values.
		Play.Wait(2);
		string[] bars = { "Speed", "Braking", "handling", "nitro", "engine" };
		string[] labels = { "texspeed", "texbrake", "texhandling", "texnitro", "texengine" };
		int[] values = { speed, brake, handling, nitro, engine };
		for (int n = 0; n < 5; n++)
		{
			Assert.Equal(values[n] / 100f, Play.Get<Image>(bars[n]).fillAmount, 2);
			Assert.Equal(values[n] + "%", Play.Text(labels[n]));
		}
		Assert.True(Play.NoException());
	}

	[Fact]
	public void StartSelectsBikeZeroAndArrowsWrapResettingTheStats()
	{
		Play.Load(1);
		PlayerPrefs.SetInt("selectedcar", 3);
		Play.Wait(1);
		// The selectedcar value set before the wait is expected back at 0 by the time the garage
		// has started.
		Assert.Equal(0, PlayerPrefs.GetInt("selectedcar"));
		Garage("left");
		// Read at once after the arrow call, the stats are back at zero, before they climb again.
		Assert.Equal("0", Play.Text("texspeed"));
		Assert.Equal(0f, Play.Get<Image>("engine").fillAmount);
		// Going left from bike 0 wraps to bike 4, and going right from 4 wraps back to 0.
		AssertShown(true, "bike4", "dot4");
		AssertShown(false, "bike0", "dot0");
		Assert.Equal(4, PlayerPrefs.GetInt("selectedbike"));
		Garage("right");
		AssertShown(true, "bike0", "dot0");
		AssertShown(false, "bike4", "dot4");
		Assert.Equal(0, PlayerPrefs.GetInt("selectedbike"));
		Assert.True(Play.NoException());
	}

	/// <summary>
	/// Bikes 2, 3 and 4 are unlocked by the prefs third, four and five; none of them offers a
	/// video.
	/// </summary>
	[Theory]
	[InlineData(2, "third", 0)]
	[InlineData(2, "third", 1)]
	[InlineData(3, "four", 0)]
	[InlineData(3, "four", 1)]
	[InlineData(4, "five", 0)]
	[InlineData(4, "five", 1)]
	public void ABikeShowsLockPriceAndBuyUntilItsUnlockPrefIsSet(int bike, string key, int unlocked)
	{
		Play.Load(1);
		PlayerPrefs.SetInt(key, unlocked);
		Play.Wait(0.5f);
		Garage("right", bike);
		Play.Wait(0.5f);
		AssertShown(unlocked == 0, "lock" + bike, "price" + (bike - 1), "BuyButton");
		AssertShown(unlocked == 1, "nextButton");
		AssertShown(false, "watchVideo");
		Assert.True(Play.NoException());
	}

	[Fact]
	public void BuyingBikeTwoTakesTenThousandAndUnlocksIt()
	{
		Play.Load(1);
		PlayerPrefs.SetInt("cash", 12000);
		Play.Wait(0.5f);
		Garage("right", 2);
		Play.Wait(0.5f);
		Garage("Buy");
		// Cash goes from 12000 to 2000, so bike 2 costs 10000.
		Assert.Equal(2000, PlayerPrefs.GetInt("cash"));
		Assert.Equal(1, PlayerPrefs.GetInt("third"));
		Play.Wait(0.5f);
		Assert.Equal("2000", Play.Text("coinText"));
		AssertShown(false, "lock2", "price1", "BuyButton", "enoughCoinsPanel");
		AssertShown(true, "nextButton");
		Assert.True(Play.NoException());
	}

	[Theory]
	[InlineData(3, 20000, "four", true)]
	[InlineData(3, 20000, "four", false)]
	[InlineData(4, 25000, "five", true)]
	[InlineData(4, 25000, "five", false)]
	[InlineData(2, 10000, "third", false)]
	public void BuyTakesThePriceOrOpensNotEnoughCoinsWhichLeadsToTheStore(int bike, int price, string key, bool enough)
	{
		// Cash is either exactly the price or one coin short, e.g. 19999 for bike 3 at 20000.
		int cash = enough ? price : price - 1;
		Play.Load(1);
		PlayerPrefs.SetInt("cash", cash);
		Play.Wait(0.5f);
		Garage("right", bike);
		Play.Wait(0.1f);
		Garage("Buy");
		Assert.Equal(enough ? 0 : cash, PlayerPrefs.GetInt("cash"));
		Assert.Equal(enough ? 1 : 0, PlayerPrefs.GetInt(key));
		AssertShown(!enough, "enoughCoinsPanel");
		if (!enough)
		{
			// Cancel only closes the not-enough panel; Eroor closes it and opens the store panel
			// instead.
			Garage("Cancel");
			AssertShown(false, "enoughCoinsPanel");
			Garage("Buy");
			Garage("Eroor");
			AssertShown(false, "enoughCoinsPanel");
			AssertShown(true, "InappPanel");
		}
		Assert.True(Play.NoException());
	}

	[Fact]
	public void UnlockAllFromTheStoreHidesEveryLockPriceAndBuyButton()
	{
		Play.Load(1);
		Play.Wait(0.5f);
		// UnlockAllBikes opens the store; after innappRight, check and Back the test expects every
		// bike to show without lock, price or buy button.
		Garage("UnlockAllBikes");
		Garage("innappRight");
		Garage("check");
		Garage("Back");
		for (int bike = 0; bike < 5; bike++)
		{
			Play.Wait(0.5f);
			AssertShown(true, "bike" + bike, "nextButton");
			AssertShown(false, "lock0", "lock1", "lock2", "lock3", "lock4", "price0", "price1", "price2", "price3", "price4");
			AssertShown(false, "BuyButton", "watchVideo", "getButton", "InappPanel");
			Garage("right");
		}
		Assert.True(Play.NoException());
	}

	[Fact]
	public void StorePagesWrapBothWaysAndVideoButtonsSetTheirFlags()
	{
		Play.Load(1);
		Play.Wait(0.2f);
		Garage("UnlockAllBikes");
		AssertShown(true, "InappPanel", "page0");
		// Three store pages: right steps 0 to 1 to 2 and wraps to 0, and left from 0 wraps to 2.
		foreach (int page in new[] { 1, 2, 0 })
		{
			Garage("innappRight");
			for (int n = 0; n < 3; n++)
				AssertShown(n == page, "page" + n);
		}
		Garage("innappLeft");
		AssertShown(true, "page2");
		AssertShown(false, "page0", "page1");
		Garage("Back");
		AssertShown(false, "InappPanel");
		Garage("Watch_VideoToEarnCoins");
		Garage("Watch_VideoToEarnUnlocklevels");
		// The two video buttons only set the prefs forcoins and forunlock to 1 here.
		Assert.Equal(1, PlayerPrefs.GetInt("forcoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("forunlock"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void AnUnpaidPurchaseSaysPurchaseFailedAndGrantsNothing()
	{
		Play.Load(1);
		Play.Wait(0.2f);
		Garage("UnlockAllBikes");
		// OpenIAB.answerPaid is off here, so the purchase answers unpaid and the label shows
		// purchasefailed.
		Play.Run("call Store InappPurchases.Purchase cash60000andremoveads");
		Play.Wait(0.2f);
		Assert.Equal("purchasefailed", Play.Text("con"));
		Assert.Equal(0, PlayerPrefs.GetInt("cash"));
		Assert.Equal(0, PlayerPrefs.GetInt("asad"));
		Assert.Contains("billing: init", Play.Log.ToString());
		Assert.True(Play.NoException());
	}

	[Theory]
	[InlineData("removeads", 1, 0, 0, 0, 0)]
	[InlineData("unlockallbikes", 0, 1, 0, 0, 0)]
	[InlineData("removeadsandunlockbikes", 1, 1, 0, 0, 0)]
	[InlineData("getboost", 0, 0, 1, 0, 0)]
	[InlineData("bikeperformance", 0, 0, 0, 1, 0)]
	[InlineData("cash10000", 0, 0, 0, 0, 10100)]
	[InlineData("cash20000", 0, 0, 0, 0, 20100)]
	[InlineData("cash50000", 0, 0, 0, 0, 50100)]
	[InlineData("cash60000andremoveads", 1, 0, 0, 0, 60100)]
	public void APaidPurchaseGrantsWhatItsSkuNames(string sku, int asad, int unlockAll, int boost, int performance, int cash)
	{
		Play.Load(1);
		// Cash starts at 100, so a cash pack shows as its face value plus 100, e.g. cash10000
		// gives 10100.
		PlayerPrefs.SetInt("cash", 100);
		Play.Wait(0.2f);
		Garage("UnlockAllBikes");
		// answerPaid is static, so it is reset in finally to keep it from carrying over into other
		// tests even when the purchase call throws.
		OpenIAB.answerPaid = true;
		try
		{
			Play.Run("call Store InappPurchases.Purchase " + sku);
			Play.Wait(0.2f);
		}
		finally
		{
			OpenIAB.answerPaid = false;
		}
		Assert.Equal("purchased", Play.Text("con"));
		Assert.Equal(asad, PlayerPrefs.GetInt("asad"));
		Assert.Equal(unlockAll, PlayerPrefs.GetInt("unlockallbikes"));
		Assert.Equal(boost, PlayerPrefs.GetInt("boost"));
		Assert.Equal(performance, PlayerPrefs.GetInt("performance"));
		Assert.Equal(cash == 0 ? 100 : cash, PlayerPrefs.GetInt("cash"));
		// A paid purchase is also consumed, and the log records the consume with its SKU.
		Assert.Contains("billing: consume Purchase(sku=" + sku + ")", Play.Log.ToString());
		Assert.True(Play.NoException());
	}

	[Fact]
	public void TheStoreStillAnswersOnASecondVisitToTheGarage()
	{
		Play.Load(1);
		Play.Wait(0.2f);
		// Back2 goes to the menu and the menu's next call loads the garage again, so the store
		// must answer on a fresh load too.
		Garage("Back2");
		Play.Wait(0.2f);
		Play.Run("call MenuHolder mainmenuholder.clickonmodeselectionnext");
		Play.Wait(0.2f);
		Assert.Equal(1, Application.loadedLevel);
		Garage("UnlockAllBikes");
		Play.Run("call Store InappPurchases.Purchase getboost");
		Play.Wait(0.2f);
		Assert.Equal("purchasefailed", Play.Text("con"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void SelectThenNextShowsLoadingAndLoadsTheRaceAfterFourSeconds()
	{
		Play.Load(1);
		PlayerPrefs.SetInt("five", 1);
		Play.Wait(0.5f);
		Garage("left");
		Garage("Select_Car");
		AssertShown(false, "Garage");
		AssertShown(true, "levelselection");
		Assert.Equal(4, PlayerPrefs.GetInt("selectedcar"));
		Garage("clickonnext");
		// After clickonnext the bike is hidden and the loading screen shown at once, and the
		// interstitial ad is shown.
		AssertShown(false, "BikeObject");
		AssertShown(true, "loading", "background");
		Assert.Contains("ads: show admob interstitial", Play.Log.ToString());
		Play.Wait(3.9f);
		Assert.Contains("ads: hide admob interstitial", Play.Log.ToString());
		// At 3.9 s the ad is hidden but the garage is still loaded; the race scene, index 2, comes
		// by 4.1 s.
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Play.NoException());
		Play.Wait(0.2f);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Theory]
	[InlineData("BacktoMainMenu", 0)]
	[InlineData("Back2", 0)]
	[InlineData("loadlevelss", 2)]
	public void BackButtonsLoadTheMenuAndLoadlevelssTheRace(string method, int scene)
	{
		Play.Load(1);
		Play.Wait(0.2f);
		Garage(method);
		// The scene index is checked straight after the call, with no wait, so the load must
		// already have happened.
		Assert.Equal(scene, Application.loadedLevel);
		Assert.True(Play.NoException());
	}
}
