// Scene 1, "garage": the bike garage as its scene file would hold it. The garaje script sits on
// GarageManager, which stays active while its panels come and go; the in-app store script sits on
// Store, which is always active so the in-app panel's buy buttons can reach it.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	static void BuildGarage()
	{
		GameObject canvas = Make("Canvas");

		// The garage panel: cash, the five stat bars with their percent labels, the shown bike's
		// name, dot, lock and price, and its buttons (each button carries an Image, as a UI
		// button does). It is laid out for bike 0, as Start leaves it.
		GameObject garage = Make("Garage", canvas);
		Text coinText = Label("coinText", garage);
		coinText.text = "0";
		Image speed = StatBar("Speed", garage);
		Image braking = StatBar("Braking", garage);
		Image handling = StatBar("handling", garage);
		Image nitro = StatBar("nitro", garage);
		Image engine = StatBar("engine", garage);
		Text texspeed = StatLabel("texspeed", garage);
		Text texbrake = StatLabel("texbrake", garage);
		Text texhandling = StatLabel("texhandling", garage);
		Text texnitro = StatLabel("texnitro", garage);
		Text texengine = StatLabel("texengine", garage);

		GameObject[] bikesName = new GameObject[5];
		GameObject[] selectiondots = new GameObject[5];
		GameObject[] newLockButtons = new GameObject[5];
		for (int n = 0; n < 5; n++)
		{
			Text bikeName = Label("bikeName" + n, garage, n == 0);
			bikeName.text = "Bike " + (n + 1);
			bikesName[n] = bikeName.gameObject;
			selectiondots[n] = Picture("dot" + n, garage, n == 0).gameObject;
			newLockButtons[n] = Picture("lock" + n, garage, false).gameObject;
		}

		// Prices[n] belongs to bike n + 1: a video for bike 1, cash for bikes 2 to 4. Prices[4]
		// is only ever hidden.
		string[] priceTexts = { "Watch video", "10000", "20000", "25000", "" };
		GameObject[] prices = new GameObject[5];
		for (int n = 0; n < 5; n++)
		{
			Text price = Label("price" + n, garage, false);
			price.text = priceTexts[n];
			prices[n] = price.gameObject;
		}

		GameObject leftButton = Picture("leftButton", garage).gameObject;
		GameObject rightButton = Picture("RightButton", garage).gameObject;
		GameObject buyButton = Picture("BuyButton", garage, false).gameObject;
		GameObject watchVideo = Picture("watchVideo", garage, false).gameObject;
		GameObject getButton = Picture("getButton", garage, false).gameObject;
		GameObject nextButton = Picture("nextButton", garage).gameObject;
		Picture("UnlockAllBikesButton", garage);
		Picture("BackButton", garage);

		// Panels opened over the garage.
		GameObject enoughCoinsPanel = Make("enoughCoinsPanel", canvas, false);
		Label("enoughCoinsText", enoughCoinsPanel).text = "Not enough coins";
		Picture("CancelButton", enoughCoinsPanel);
		Picture("GetCoinsButton", enoughCoinsPanel);

		// The in-app store panel: three pages, the first one showing. Each buy button passes its sku
		// to Store's InappPurchases.Purchase.
		GameObject inappPanel = Make("InappPanel", canvas, false);
		string[][] skus =
		{
			new[] { "cash10000", "cash20000", "cash50000", "cash60000andremoveads" },
			new[] { "unlockallbikes", "bikeperformance", "getboost" },
			new[] { "removeads", "removeadsandunlockbikes" }
		};
		GameObject[] targetsPanel = new GameObject[3];
		for (int n = 0; n < 3; n++)
		{
			targetsPanel[n] = Make("page" + n, inappPanel, n == 0);
			foreach (string sku in skus[n])
				Picture("buy_" + sku, targetsPanel[n]);
		}
		Picture("InappBackButton", inappPanel);

		GameObject levelselection = Make("levelselection", canvas, false);
		Picture("PlayButton", levelselection);
		Picture("LevelBackButton", levelselection);

		GameObject background = Make("background", canvas, false);
		GameObject loading = Make("loading", canvas, false);
		Label("loadingText", loading).text = "Loading...";

		// The bikes on the turntable, bike 0 showing.
		GameObject bikeObject = Make("BikeObject");
		GameObject[] targets = new GameObject[5];
		for (int n = 0; n < 5; n++)
			targets[n] = Make("bike" + n, bikeObject, n == 0);

		garaje g = Make("GarageManager").AddComponent<garaje>();
		g.Speed = speed;
		g.Braking = braking;
		g.handling = handling;
		g.nitro = nitro;
		g.engine = engine;
		g.texspeed = texspeed;
		g.texbrake = texbrake;
		g.texhandling = texhandling;
		g.texnitro = texnitro;
		g.texengine = texengine;
		g.levelselection = levelselection;
		g.watchVideo = watchVideo;
		g.nextButton = nextButton;
		g.BuyButton = buyButton;
		g.enoughCoinsPanel = enoughCoinsPanel;
		g.Garage = garage;
		g.targets = targets;
		g.targetsPanel = targetsPanel;
		g.BikeObject = bikeObject;
		g.new_lock_Buttons = newLockButtons;
		g.Prices = prices;
		g.coinText = coinText;
		g.selectiondots = selectiondots;
		g.bikesName = bikesName;
		g.leftButton = leftButton;
		g.RightButton = rightButton;
		g.InappPanel = inappPanel;
		g.getButton = getButton;
		g.loading = loading;
		g.background = background;
		// lock_Button, panel1 and panel2 are never read by the script: placeholders.
		Fill(g);

		GameObject store = Make("Store");
		InappPurchases purchases = store.AddComponent<InappPurchases>();
		Text con = Label("con", store);
		purchases.con = con;

		// A stat bar, empty until change() fills it.
		Image StatBar(string name, GameObject parent)
		{
			Image bar = Picture(name, parent);
			bar.fillAmount = 0;
			return bar;
		}

		// A stat bar's percent label, at 0 until change() counts it up.
		Text StatLabel(string name, GameObject parent)
		{
			Text label = Label(name, parent);
			label.text = "0";
			return label;
		}
	}
}
