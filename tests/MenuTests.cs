/*
 * Drives the main menu scene through the Play helpers and checks the loading screen, ads,
 * settings, quit panel, mode carousel, links and the menu's bike show. Each test starts with
 * Play.Load(0), which clears preferences and resets the game's statics. It then advances time and
 * calls handlers on the MenuHolder object through command strings. Asserts read active objects, UI
 * texts, audio volumes, stored preferences and the captured log, where the game records ad, URL
 * and quit calls as text. Reload skips that reset, so preferences and statics carry over as on a
 * later launch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Handler names are appended directly to this prefix, which already ends with the dot, so
	/// Holder + "setting" becomes "call MenuHolder mainmenuholder.setting".
	/// </summary>
	const string Holder = "call MenuHolder mainmenuholder.";

	static bool Lit(string dot)
	{
		// A dot counts as lit when its Image component is enabled, whatever its GameObject's
		// active state.
		return Play.Get<Image>(dot).enabled;
	}

	/// <summary>
	/// Counts the lit dots among row + "Dot0" through row + "Dot9", so the result is 0 to 10.
	/// Play.Find throws if one of those ten is missing.
	/// </summary>
	static int LitDots(string row)
	{
		int n = 0;
		for (int k = 0; k < 10; k++)
			if (Lit(row + "Dot" + k))
				n++;
		return n;
	}

	/// <summary>
	/// All calls run one after another with no wait between them, which is enough for the settings
	/// and counters checked here.
	/// </summary>
	static void Repeat(string method, int times)
	{
		for (int k = 0; k < times; k++)
			Play.Run(Holder + method);
	}

	/// <summary>Reloads the menu keeping the stored preferences, as a later start of the game.</summary>
	static void Reload()
	{
		// Loading the scene directly rather than through Play.Load keeps the stored preferences,
		// the log and the static flags. One 60 fps frame follows so the reloaded scene's start-up
		// has run before any assert.
		SceneManager.LoadScene(0);
		Play.Wait(1f / 60);
	}

	// mainmenuholder: loading, main menu, ads, frame rate

	[Fact]
	public void LoadingScreenGivesWayToTheMainMenuAfterFourSeconds()
	{
		Play.Load(0);
		// At 3.4 s the banner and interstitial have been shown but the interstitial is not yet
		// hidden. At 3.9 s it is hidden while Loading is still up, and by 4.1 s the main menu has
		// replaced it. That is why later tests wait 4.1 s to reach the menu.
		Play.Wait(3.4f);
		Assert.Contains("ads: show admob banner", Play.Log.ToString());
		Assert.Contains("ads: show admob interstitial", Play.Log.ToString());
		Assert.DoesNotContain("ads: hide admob interstitial", Play.Log.ToString());
		Assert.Equal(60, Application.targetFrameRate);
		// -1 is Unity's SleepTimeout.NeverSleep, so the screen is kept awake.
		Assert.Equal(-1, Screen.sleepTimeout);
		Play.Wait(0.5f);
		Assert.Contains("ads: hide admob interstitial", Play.Log.ToString());
		Assert.True(Play.Active("Loading"));
		Assert.False(Play.Active("MainMenu"));
		Play.Wait(0.2f);
		Assert.False(Play.Active("Loading"));
		Assert.True(Play.Active("MainMenu"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void AdFreeGameShowsNoMenuAdsAndNoQuitAd()
	{
		Play.Load(0);
		// Stored after Load has cleared preferences and before the loading screen ends. With value
		// 1, not one "ads: show" entry is logged, even when Escape opens the quit panel, which
		// otherwise shows an ad.
		PlayerPrefs.SetInt("asad", 1);
		Play.Wait(4.1f);
		Play.Run("key Escape");
		Assert.True(Play.Active("QuitPanel"));
		Assert.DoesNotContain("ads: show", Play.Log.ToString());
		Assert.True(Play.NoException());
	}

	// mainmenuholder: settings

	[Fact]
	public void SettingsStartAtThreeDotsAndStepOneDotWithinZeroToTen()
	{
		Play.Load(0);
		Play.Wait(4.1f);
		Play.Run(Holder + "setting");
		Assert.True(Play.Active("SettingsPanel"));
		Assert.False(Play.Active("MainMenu"));
		// Both defaults give three dots: music uses volume × 10 dots and sound uses volume × 30,
		// so 0.3 and 0.1 each map to 3.
		Assert.Equal(0.3f, PlayerPrefs.GetFloat("Music"), 4);
		Assert.Equal(0.1f, PlayerPrefs.GetFloat("Sound"), 4);
		Assert.Equal(0.3f, Play.Get<AudioSource>("Music").volume, 4);
		Assert.Equal(0.1f, Play.Get<AudioSource>("Sound").volume, 4);
		Assert.Equal(3, LitDots("Music"));
		// MusicDot2 being lit at three dots shows the dots fill from index 0 upward.
		Assert.True(Lit("MusicDot2"));
		Assert.Equal(3, LitDots("Sound"));

		Play.Run(Holder + "music_inc_Ftn_new");
		Assert.True(Lit("MusicDot3"));
		Assert.Equal(4, LitDots("Music"));
		Assert.Equal(0.4f, Play.Get<AudioSource>("Music").volume, 4);
		// From 4, seven more steps would reach 11, but the count stops at 10 and the stored volume
		// at 1.
		Repeat("music_inc_Ftn_new", 7);
		Assert.Equal(10, LitDots("Music"));
		Assert.Equal(1f, PlayerPrefs.GetFloat("Music"), 4);
		Repeat("music_dec_Ftn_new", 1);
		Assert.False(Lit("MusicDot9"));
		Assert.Equal(9, LitDots("Music"));
		// Ten steps down from 9 stop at 0, which also mutes the music source.
		Repeat("music_dec_Ftn_new", 10);
		Assert.Equal(0, LitDots("Music"));
		Assert.Equal(0f, Play.Get<AudioSource>("Music").volume, 4);

		Repeat("sound_dec_Ftn_new", 4);
		Assert.Equal(0, LitDots("Sound"));
		Assert.Equal(0f, PlayerPrefs.GetFloat("Sound"), 4);
		Repeat("sound_inc_Ftn_new", 11);
		Assert.Equal(10, LitDots("Sound"));
		// Sound uses a third of the music scale: 10 dots give a volume of 10/30, not 1.
		Assert.Equal(10f / 30, Play.Get<AudioSource>("Sound").volume, 4);

		Play.Run(Holder + "settingclose");
		Assert.False(Play.Active("SettingsPanel"));
		Assert.True(Play.Active("MainMenu"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void LaterRunRestoresTheStoredVolumesAndDots()
	{
		Play.Load(0);
		Play.Wait(4.1f);
		Play.Run(Holder + "setting");
		Repeat("music_inc_Ftn_new", 4);
		Repeat("sound_dec_Ftn_new", 2);
		Reload();
		// Music went 3 + 4 = 7 dots (0.7) and sound 3 − 2 = 1 dot (1/30). The reloaded menu reads
		// both back from preferences.
		Assert.Equal(0.7f, Play.Get<AudioSource>("Music").volume, 4);
		Assert.Equal(1f / 30, Play.Get<AudioSource>("Sound").volume, 4);
		Assert.Equal(7, LitDots("Music"));
		Assert.Equal(1, LitDots("Sound"));
		Assert.True(Play.NoException());
	}

	// mainmenuholder: quit

	[Fact]
	public void BackKeyOpensQuitPanelOnlyFromTheMainMenuAndNoReturnsYesQuits()
	{
		Play.Load(0);
		// At 1 s the loading screen is still up, so Escape is ignored there.
		Play.Wait(1);
		Play.Run("key Escape");
		Assert.False(Play.Active("QuitPanel"));
		Play.Wait(3.1f);
		Play.Run("key Escape");
		Assert.True(Play.Active("QuitPanel"));
		Assert.False(Play.Active("MainMenu"));
		// The quit panel shows an ad when it opens; the ad-free case is covered by
		// AdFreeGameShowsNoMenuAdsAndNoQuitAd.
		Assert.Contains("ads: show unity ad", Play.Log.ToString());
		Play.Run("key Escape");
		Assert.False(Play.Active("QuitPanel"));
		Assert.True(Play.Active("MainMenu"));
		Play.Run("key Escape", Holder + "quitno");
		Assert.False(Play.Active("QuitPanel"));
		Assert.True(Play.Active("MainMenu"));
		// While the settings panel is open, Escape leaves it in place and opens no quit panel.
		Play.Run(Holder + "setting", "key Escape");
		Assert.False(Play.Active("QuitPanel"));
		Assert.True(Play.Active("SettingsPanel"));
		Play.Run(Holder + "settingclose", "key Escape");
		// None of the earlier Escape or quitno steps quit; only quityes logs Application.Quit.
		Assert.DoesNotContain("Application.Quit", Play.Log.ToString());
		Play.Run(Holder + "quityes");
		Assert.Contains("Application.Quit", Play.Log.ToString());
		Assert.True(Play.NoException());
	}

	// mainmenuholder: mode selection

	[Fact]
	public void PlayOpensModesAtOneAndPlusMinusHideAtTheLimits()
	{
		Play.Load(0);
		Play.Wait(4.1f);
		// The short wait lets the mode panel set up its texts and buttons before they are read.
		Play.Run(Holder + "play", "wait 0.02");
		Assert.True(Play.Active("ModeSelection"));
		Assert.False(Play.Active("MainMenu"));
		Assert.Equal("1", Play.Text("ChampLapText"));
		Assert.Equal("1", Play.Text("ChampOpponentText"));
		Assert.Equal("1min", Play.Text("TimeMinText"));
		Assert.False(Play.Active("ChampLapDec"));
		Assert.True(Play.Active("ChampLapDecBlur"));
		Assert.False(Play.Active("ChampOpponentDec"));
		Assert.True(Play.Active("ChampOpponentDecBlur"));
		// activeSelf reads the object's own flag regardless of its parents, unlike Play.Active.
		Assert.False(Play.Find("TimeMinDec").activeSelf);
		Assert.True(Play.Find("TimeMinDecBlur").activeSelf);

		// From 1, these reach the upper limits: 10 laps, 9 opponents and 10 minutes, where each
		// increment button hides.
		Repeat("lapinc", 9);
		Repeat("oppoinc", 8);
		Repeat("timeinc", 9);
		Play.Wait(1f / 60);
		Assert.Equal("10", Play.Text("ChampLapText"));
		Assert.Equal("9", Play.Text("ChampOpponentText"));
		Assert.Equal("10min", Play.Text("TimeMinText"));
		Assert.False(Play.Active("ChampLapInc"));
		Assert.False(Play.Active("ChampOpponentInc"));
		Assert.False(Play.Find("TimeMinInc").activeSelf);
		Assert.True(Play.Active("ChampLapDec"));
		Assert.False(Play.Active("ChampLapDecBlur"));
		Assert.True(Play.Find("TimeMinDec").activeSelf);

		Play.Run(Holder + "lapdec", Holder + "oppodec", Holder + "timedec", "wait 0.02");
		Assert.Equal("9", Play.Text("ChampLapText"));
		Assert.Equal("8", Play.Text("ChampOpponentText"));
		Assert.True(Play.Active("ChampLapInc"));
		Assert.True(Play.Active("ChampOpponentInc"));
		Assert.True(Play.Find("TimeMinInc").activeSelf);

		Play.Run(Holder + "clickonmodeselectionback");
		Assert.False(Play.Active("ModeSelection"));
		Assert.True(Play.Active("MainMenu"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void CarouselWrapsOverSixModesWithDotsArrowsAndResetSettings()
	{
		Play.Load(0);
		Play.Wait(4.1f);
		Play.Run(Holder + "play", "wait 0.02");
		Assert.False(Play.Active("LeftButton"));
		Assert.True(Play.Active("LeftBlur"));
		Assert.True(Play.Active("RightButton"));
		Assert.True(Play.Active("NextButton"));

		// After the mode changes, the stored lap is 1 rather than the count raised by lapinc.
		Play.Run(Holder + "lapinc", Holder + "left", "wait 0.02");
		Assert.Equal(1, PlayerPrefs.GetInt("lap"));
		// Wrapping left from the first mode reaches Mode6, whose dot is Dot5; the right arrow is
		// blurred at this end.
		Assert.True(Play.Active("Mode6"));
		Assert.True(Play.Active("Dot5"));
		Assert.False(Play.Active("Championship"));
		Assert.False(Play.Active("Dot0"));
		Assert.False(Play.Active("RightButton"));
		Assert.True(Play.Active("RightBlur"));
		Assert.True(Play.Active("LeftButton"));

		Play.Run(Holder + "left", Holder + "left", "wait 0.02");
		// Mode6 → Mode5 → Mode4, shown by Dot3. This mode offers no Next button.
		Assert.True(Play.Active("Mode4"));
		Assert.True(Play.Active("Dot3"));
		Assert.False(Play.Active("Mode6"));
		Assert.True(Play.Active("RightButton"));
		Assert.False(Play.Active("NextButton"));

		// Mode4 is index 3, and four steps right give (3 + 4) mod 6 = 1, which is Knockout.
		Repeat("right", 4);
		Play.Wait(1f / 60);
		Assert.True(Play.Active("Knockout"));
		Assert.True(Play.Active("Dot1"));
		Assert.False(Play.Active("Mode4"));
		Assert.False(Play.Active("Dot3"));
		Assert.True(Play.Active("NextButton"));
		Assert.Equal("1", Play.Text("KnockOpponentText"));
		Assert.False(Play.Active("KnockOpponentDec"));
		Assert.True(Play.Active("KnockOpponentDecBlur"));
		Assert.True(Play.NoException());
	}

	[Theory]
	[InlineData(0, 3)]
	[InlineData(1, 9)]
	[InlineData(2, 3)]
	public void NextStoresTheModeAndLoadsTheGarage(int mode, int opponents)
	{
		Play.Load(0);
		Play.Wait(4.1f);
		Play.Run(Holder + "play");
		// Mode 0 or 2 starts at one opponent, so two increments store 3. Mode 1 stores 9 despite
		// the same two increments.
		Repeat("right", mode);
		Repeat("oppoinc", 2);
		Play.Run("wait 0.02", Holder + "clickonmodeselectionnext");
		// Next loads the scene with build index 1 after storing mode and opponent.
		Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
		Assert.Equal(mode, PlayerPrefs.GetInt("mode"));
		Assert.Equal(opponents, PlayerPrefs.GetInt("opponent"));
		Assert.True(Play.NoException());
	}

	// mainmenuholder: links

	[Fact]
	public void LinkButtonsOpenTheirStorePages()
	{
		Play.Load(0);
		Play.Wait(4.1f);
		Play.Run(Holder + "rEFGAME", Holder + "rateus", Holder + "more");
		string log = Play.Log.ToString();
		// Only the URL prefixes are checked; the id values that follow are left unchecked.
		Assert.Contains("Application.OpenURL: https://play.google.com/store/apps/details?id=", log);
		Assert.Contains("Application.OpenURL: market://details?id=", log);
		Assert.Contains("Application.OpenURL: https://play.google.com/store/apps/developer?id=", log);
		Assert.True(Play.NoException());
	}

	// ToGameMode

	[Fact]
	public void OnceOpensTheGameModesDirectlyOnlyOnceAndSoundsPlay()
	{
		Play.Load(0);
		// Set before the first frame, so the menu finds it at start-up, opens straight into mode
		// selection and clears it.
		ToGameMode.once = true;
		Play.Wait(1f / 60);
		Assert.False(ToGameMode.once);
		Assert.True(Play.Active("ModeSelection"));
		Assert.True(Play.Active("GameModeBg"));
		Assert.True(Play.Active("GameModeObjs"));
		Assert.False(Play.Active("MenuBg"));
		Assert.False(Play.Active("MenuUI"));
		Assert.False(Play.Active("MenuObjs"));
		Assert.False(Play.Active("BikeShow"));
		Assert.Equal(0.3f, Play.Get<AudioSource>("MenuHolder").volume, 4);
		// sound_inc raises sound from 3 to 4 dots, so the stored value is 4/30.
		Play.Run("call MenuHolder mainmenuholder.sound_inc_Ftn_new", "call MenuHolder ToGameMode.clickFtn", "call MenuHolder ToGameMode.purchSoundFtn", "call MenuHolder ToGameMode.wooshSoundFtn");
		float sound = PlayerPrefs.GetFloat("Sound");
		Assert.Equal(4f / 30, sound, 4);
		// Click and purchase play at the sound value and woosh at three times it. Stripping "\r"
		// lets the newline-joined expectation match whatever line endings the log uses.
		Assert.Contains("audio: play click at " + sound + "\n" + "audio: play purchase at " + sound + "\n" + "audio: play woosh at " + sound * 3, Play.Log.ToString().Replace("\r", ""));
		// once is still false from the first load, so the reload shows the normal menu.
		Reload();
		Assert.True(Play.Active("MenuUI"));
		Assert.True(Play.Active("BikeShow"));
		Assert.False(Play.Active("ModeSelection"));
		Assert.True(Play.NoException());
	}

	// Show_turning_heavy, hoMove, fadingCS, fadin on the menu

	[Fact]
	public void ShowBikeRidesItsPathAndFadesTheScreenAtWaypointHundred()
	{
		Play.Load(0);
		hoMove move = Play.Get<hoMove>("ShowBike");
		GameObject fade = Play.Find("FadeImage");
		Vector3 start = move.transform.position;
		Play.Wait(3);
		Assert.True(move.currentPoint > 0);
		Assert.True(Vector3.Distance(start, move.transform.position) > 10);
		// The lower bound 10.01 requires a speed strictly above 10.
		Assert.InRange(move.speed, 10.01f, 45);
		int frames = 0;
		// Polls frame by frame for at most 40 × 60 = 2400 frames, which is 40 s of game time, so
		// the loop cannot run forever if the fade never starts.
		while (!fade.activeSelf && frames++ < 40 * 60)
			Play.Wait(1f / 60);
		Assert.True(fade.activeSelf);
		// The fade starts as the bike reaches waypoint 100, or at the latest within the next one.
		Assert.InRange(move.currentPoint, 100, 101);
		Assert.True(fadingCS.instance.fadeOUT);
		Play.Wait(2.1f);
		Assert.True(Play.Get<Image>("FadeImage").color.a >= 1);
		Assert.True(Play.NoException());
	}

	// adInitialize

	[Fact]
	public void AdNetworksInitOnceWhileEveryLoadResetsTimeScale()
	{
		Play.Load(0);
		string log = Play.Log.ToString();
		Assert.Contains("ads: init admob banner ca-app-pub-3940256099942544/6300978111", log);
		Assert.Contains("ads: init admob interstitial ca-app-pub-3940256099942544/1033173712", log);
		Assert.Contains("ads: init unity ads 1000000", log);
		Assert.Contains("ads: init heyzap heyzap-publisher-id", log);
		Assert.Contains("ads: init applovin applovin-sdk-key", log);
		Assert.True(log.IndexOf("ads: init applovin") < log.IndexOf("ads: load applovin interstitial"));
		Assert.Contains("ads: load applovin rewarded video", log);
		Assert.Contains("ads: init small native ad ca-app-pub-3940256099942544/2247696110 280x80 at Bottom", log);
		Assert.Contains("ads: init medium native ad ca-app-pub-3940256099942544/2247696110 280x132 at Center", log);
		Assert.Contains("ads: init large native ad ca-app-pub-3940256099942544/2247696110 280x250 at Center", log);
		// Zeroed so the reload can be seen restoring a time scale of 1.
		Time.timeScale = 0;
		// The log length marks where the reload's entries begin. Reload leaves initializeOnce
		// false, while Play.Load sets it back to true, so the second load must log no init.
		int before = Play.Log.ToString().Length;
		Reload();
		Assert.Equal(1f, Time.timeScale);
		Assert.DoesNotContain("ads: init", Play.Log.ToString().Substring(before));
		Assert.True(Play.NoException());
	}

	[Theory]
	[InlineData("hideInterstitial", "ads: hide admob interstitial")]
	[InlineData("requestAdmobRewarded", "ads: load admob rewarded video ca-app-pub-3940256099942544/5224354917")]
	[InlineData("showAdmobRewarded", "ads: show admob rewarded video")]
	[InlineData("showSmallNativeAd", "ads: show small native ad")]
	[InlineData("showmediumNativeAd", "ads: show medium native ad")]
	[InlineData("showlargeNativeAd", "ads: show large native ad")]
	[InlineData("hideSmallNativeAd", "ads: hide small native ad")]
	[InlineData("hideMediumNativeAd", "ads: hide medium native ad")]
	[InlineData("hideLargeNativeAd", "ads: hide large native ad")]
	[InlineData("showAdmobBanner", "ads: show admob banner")]
	[InlineData("hideAdmobBanner", "ads: hide admob banner")]
	[InlineData("showAdmobInterstitial", "ads: show admob interstitial")]
	[InlineData("showApplovinAD", "ads: show applovin rewarded video")]
	[InlineData("showUnityAD", "ads: show unity ad")]
	[InlineData("showHeyzap", "ads: show heyzap")]
	[InlineData("showTestSuite", "ads: show test suite")]
	public void AdButtonsCallTheirNetwork(string method, string logged)
	{
		Play.Load(0);
		PlayerPrefs.SetInt("asad", 1);
		// With only one frame waited, the menu's own timed ads are not yet due, and asad = 1 also
		// keeps its show calls out of the log.
		Play.Wait(1f / 60);
		// Only the entries written after this point, by the called method, are searched.
		int before = Play.Log.ToString().Length;
		Play.Run("call MenuHolder adInitialize." + method);
		Assert.Contains(logged, Play.Log.ToString().Substring(before));
		Assert.True(Play.NoException());
	}
}
