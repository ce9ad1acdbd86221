// Scene 0, "newMENU": the main menu, as its scene file would hold it. One object carries the menu
// scripts (mainmenuholder, ToGameMode, adInitialize); the canvas holds the loading screen and the
// panels those scripts open and close; a bike rides a waypoint loop behind the menu and starts
// the screen fade near its end.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public static partial class Scenes
{
	const int MenuWaypointCount = 120;

	static void BuildMenu()
	{
		// Sound: the music and the sound effects each play from their own source.
		AudioSource music = Make("Music").AddComponent<AudioSource>();
		music.clip = new AudioClip { name = "menu_music" };
		music.isPlaying = true;
		AudioSource sound = Make("Sound").AddComponent<AudioSource>();
		sound.clip = new AudioClip { name = "menu_sound" };

		// The 3D props of the menu and of the game-mode screen, and the show bike on its loop.
		GameObject menuObjs = Make("MenuObjs");
		Make("Stage", menuObjs);
		GameObject gameModeObjs = Make("GameModeObjs", null, false);
		Make("Podium", gameModeObjs);
		GameObject bikeShow = BuildMenuBikeShow();

		// The canvas: backgrounds, the menu screens, the mode selection and the fade.
		GameObject canvas = Make("Canvas");
		GameObject menuBg = Picture("MenuBg", canvas).gameObject;
		GameObject gameModeBg = Picture("GameModeBg", canvas, false).gameObject;
		// The fade covers the backgrounds and the show bike behind them, under the menu panels.
		GameObject fadeImage = BuildMenuFade(canvas);
		GameObject menuUI = Make("MenuUI", canvas);

		GameObject loading = Make("Loading", menuUI);
		Picture("LoadingBg", loading);
		Label("LoadingText", loading).text = "Loading...";

		GameObject mainMenu = Make("MainMenu", menuUI, false);
		foreach (string button in new[] { "Play", "Settings", "RateUs", "More", "OtherGame", "Quit" })
			Picture(button + "Button", mainMenu);

		GameObject settings = Make("SettingsPanel", menuUI, false);
		Label("MusicLabel", settings).text = "Music";
		Picture("MusicDec", settings);
		Picture("MusicInc", settings);
		GameObject musicDotRow = Make("MusicDots", settings);
		Label("SoundLabel", settings).text = "Sound";
		Picture("SoundDec", settings);
		Picture("SoundInc", settings);
		GameObject soundDotRow = Make("SoundDots", settings);
		Picture("CloseButton", settings);
		Image[] musicDots = new Image[10];
		Image[] soundDots = new Image[10];
		for (int k = 0; k < 10; k++)
		{
			// Every dot starts unlit; the holder lights the stored level.
			musicDots[k] = Picture("MusicDot" + k, musicDotRow);
			musicDots[k].enabled = false;
			soundDots[k] = Picture("SoundDot" + k, soundDotRow);
			soundDots[k].enabled = false;
		}

		GameObject quitPanel = Make("QuitPanel", menuUI, false);
		Label("QuitText", quitPanel).text = "Do you want to quit?";
		Picture("YesButton", quitPanel);
		Picture("NoButton", quitPanel);

		// Mode selection: six mode pages (only the first shown), one dot each, the arrows with the
		// blur that stands in for a hidden one, next and back.
		GameObject modeSelection = Make("ModeSelection", canvas, false);
		GameObject pages = Make("Modes", modeSelection);
		string[] modeNames = { "Championship", "Knockout", "TimeTrial", "Mode4", "Mode5", "Mode6" };
		GameObject[] targets = new GameObject[6];
		GameObject[] dots = new GameObject[6];
		GameObject dotRow = Make("Dots", modeSelection);
		for (int k = 0; k < 6; k++)
		{
			targets[k] = Make(modeNames[k], pages, k == 0);
			Label(modeNames[k] + "Title", targets[k]).text = k < 3 ? modeNames[k] : "Coming soon";
			dots[k] = Picture("Dot" + k, dotRow, k == 0).gameObject;
		}
		GameObject left = Picture("LeftButton", modeSelection).gameObject;
		GameObject leftBlur = Picture("LeftBlur", modeSelection).gameObject;
		GameObject right = Picture("RightButton", modeSelection).gameObject;
		GameObject rightBlur = Picture("RightBlur", modeSelection).gameObject;
		GameObject next = Picture("NextButton", modeSelection).gameObject;
		Picture("BackButton", modeSelection);

		// The menu scripts, on one object with the source of the menu's click sounds.
		GameObject holder = Make("MenuHolder");
		holder.AddComponent<AudioSource>();
		mainmenuholder menu = holder.AddComponent<mainmenuholder>();
		menu.quitpanel = quitPanel;
		menu.modeseletion = modeSelection;
		menu.mainmenu = mainMenu;
		menu.loading = loading;
		menu.settingspanel = settings;
		menu.sws = Make("SoundSwitches", settings);
		menu.selectiondots = dots;
		menu.targets = targets;
		menu.musicDots = musicDots;
		menu.soundDots = soundDots;
		menu.modeselectiondecbuttonl = left;
		menu.blur = leftBlur;
		menu.modeselectionincbutton = right;
		menu.incblur = rightBlur;
		menu.nextbutton = next;
		menu.music_obj = music.gameObject;
		menu.sound_OBJ = sound.gameObject;

		GameObject championship = targets[0];
		menu.championshiplapdec = Picture("ChampLapDec", championship).gameObject;
		menu.blurchampdec = Picture("ChampLapDecBlur", championship).gameObject;
		menu.championshiplapinc = Picture("ChampLapInc", championship).gameObject;
		menu.chlaptext = Label("ChampLapText", championship);
		menu.championshipopponentdec = Picture("ChampOpponentDec", championship).gameObject;
		menu.championshipopponentdecblur = Picture("ChampOpponentDecBlur", championship).gameObject;
		menu.championopponentinc = Picture("ChampOpponentInc", championship).gameObject;
		menu.choppotext = Label("ChampOpponentText", championship);

		// Knockout shows the lap setting under its opponent buttons.
		GameObject knockout = targets[1];
		menu.knockoutopponentdec = Picture("KnockOpponentDec", knockout).gameObject;
		menu.knockoutopponentdecblur = Picture("KnockOpponentDecBlur", knockout).gameObject;
		menu.knockoutopponentinc = Picture("KnockOpponentInc", knockout).gameObject;
		menu.knockoppotext = Label("KnockOpponentText", knockout);

		GameObject timeTrial = targets[2];
		menu.timetrailtimedec = Picture("TimeMinDec", timeTrial).gameObject;
		menu.timetrailtimedecblur = Picture("TimeMinDecBlur", timeTrial).gameObject;
		menu.timetrailtimeinc = Picture("TimeMinInc", timeTrial).gameObject;
		menu.timetrailtimetext = Label("TimeMinText", timeTrial);
		menu.timetrailopponentdec = Picture("TimeOpponentDec", timeTrial).gameObject;
		menu.timetrailopponentdecblur = Picture("TimeOpponentDecBlur", timeTrial).gameObject;
		menu.timetrialopponentinc = Picture("TimeOpponentInc", timeTrial).gameObject;
		menu.timetrailopponenttext = Label("TimeOpponentText", timeTrial);
		Fill(menu);

		ToGameMode toGameMode = holder.AddComponent<ToGameMode>();
		toGameMode.menuBg = menuBg;
		toGameMode.menuUI = menuUI;
		toGameMode.menuObjs = menuObjs;
		toGameMode.gameModeBg = gameModeBg;
		toGameMode.gameModeUI = modeSelection;
		toGameMode.gameModeObjs = gameModeObjs;
		toGameMode.bikeShow = bikeShow;
		toGameMode.wooshSound = new AudioClip { name = "woosh" };
		toGameMode.PurchaseSound = new AudioClip { name = "purchase" };
		toGameMode.click = new AudioClip { name = "click" };

		// The ad unit ids are the ad networks' test ids and placeholders.
		adInitialize ads = holder.AddComponent<adInitialize>();
		MenuSerialized(ads, "BannerId", "ca-app-pub-3940256099942544/6300978111");
		MenuSerialized(ads, "InterstitialId", "ca-app-pub-3940256099942544/1033173712");
		MenuSerialized(ads, "unityid", "1000000");
		MenuSerialized(ads, "heyzappid", "heyzap-publisher-id");
		MenuSerialized(ads, "admobRewardedVideo", "ca-app-pub-3940256099942544/5224354917");
		MenuSerialized(ads, "AppLovin_sdk_Key", "applovin-sdk-key");
		ads.smallNativeID = "ca-app-pub-3940256099942544/2247696110";
		ads.mediumNativeID = "ca-app-pub-3940256099942544/2247696110";
		ads.largeNativeID = "ca-app-pub-3940256099942544/2247696110";
		ads.smallNativePosition = AdPosition.Bottom;
		ads.mediumNativePosition = AdPosition.Center;
		ads.largeNativePosition = AdPosition.Center;

		GameObject fader = Make("Fader", canvas);
		fader.AddComponent<fadingCS>().fade_image = fadeImage;
	}

	/// <summary>
	/// The show bike: a loop of waypoints, each facing the next and named after the turn it makes
	/// (l_ light, s_ sharp, _l left, _r right), a mover on it and the rider on the mover.
	/// </summary>
	static GameObject BuildMenuBikeShow()
	{
		GameObject bikeShow = Make("BikeShow");
		GameObject path = Make("ShowPath", bikeShow);
		Vector3[] points = new Vector3[MenuWaypointCount];
		for (int k = 0; k < points.Length; k++)
		{
			// A three-lobed loop: long left-hand sweeps joined by short right-hand bends.
			double angle = 2 * Math.PI * k / points.Length;
			double radius = 120 + 50 * Math.Cos(3 * angle);
			points[k] = new Vector3((float)(radius * Math.Cos(angle)), 0, (float)(radius * Math.Sin(angle)));
		}
		for (int k = 0; k < points.Length; k++)
		{
			Vector3 before = points[(k + points.Length - 1) % points.Length];
			Vector3 after = points[(k + 1) % points.Length];
			Vector3 inward = points[k] - before;
			Vector3 outward = after - points[k];
			float turn = Vector3.Angle(inward, outward);
			bool rightTurn = inward.z * outward.x - inward.x * outward.z > 0;
			string name = turn >= 9 ? (rightTurn ? "s_r" : "s_l") : turn >= 5 ? (rightTurn ? "l_r" : "l_l") : "Waypoint" + k;
			GameObject waypoint = Make(name, path);
			waypoint.transform.position = points[k];
			waypoint.transform.rotation = Quaternion.LookRotation(outward);
		}

		// The mover starts on the last waypoint, heading for the first.
		GameObject mover = Make("ShowBike", bikeShow);
		mover.transform.position = points[points.Length - 1];
		mover.transform.rotation = Quaternion.LookRotation(points[0] - points[points.Length - 1]);
		hoMove move = mover.AddComponent<hoMove>();
		move.pathContainer = path;
		move.speed = 10;

		GameObject bike = Make("Bike", mover);
		bike.transform.localPosition = new Vector3(0, 0.5f, 0);
		BuildRaceRider(bike).enabled = true;
		return bikeShow;
	}

	/// <summary>The full-screen fade image: clear and hidden until the fade starts.</summary>
	static GameObject BuildMenuFade(GameObject canvas)
	{
		Image image = Picture("FadeImage", canvas, false);
		image.color = new Color(1, 1, 1, 0);
		fadin fade = image.gameObject.AddComponent<fadin>();
		fade.change = 0.5f;
		fade.invoke_timer = 0;
		return image.gameObject;
	}

	/// <summary>Sets a private serialized field, as the scene file does.</summary>
	static void MenuSerialized(Component component, string field, object value)
	{
		component.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(component, value);
	}
}
