// Time trial, pause screen, bike collisions, results rows and knockout bookkeeping.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Each test starts a race through Play.LoadRace, which loads scene 2 with the given rivals and
/// mode, then drives it with waits and command calls. Asserts read the standings screens, rider
/// speeds and physics constraints, and the static knockout counters.
/// </summary>
public class RaceRulesTests
{
	// Knockout, with knockOut opponents in this race, as the earlier knockout races leave the count.
	static void KnockOut(int knockOut)
	{
		PlayerPrefs.SetInt("Knock_out", 1);
		// Each race start lowers this count by one. For example, KnockOut(11) stores 12 and the
		// loaded race reads 11, as EachKnockoutRaceCountsOneOpponentFewer checks.
		how_many_enemies.knock_out_opponents_now = knockOut + 1;
	}

	// The player rides ahead of the rivals held on the grid and leads the next ranking.
	static void RideAhead()
	{
		// Four seconds at speed 30 is enough for the player to lead every idle rival in the tests
		// that use it.
		Play.Find("Player").GetComponent<hoMove>().speed = 30;
		Play.Wait(4);
	}

	static hoMove Move(string rival)
	{
		return Play.Get<hoMove>(rival);
	}

	static RigidbodyConstraints Frozen(string bike)
	{
		return Play.Get<Rigidbody>(bike).constraints;
	}

	[Fact]
	public void TimeTrialClockCountsUpAndEndsTheRaceTwoSecondsIntoTheChosenMinute()
	{
		// Three rivals, mode 2, and LoadRace's one-minute time limit.
		Play.LoadRace(3, 2);
		Play.Wait(9.5f);
		Assert.Equal("00", Play.Text("TimerPanel/mins"));
		Assert.Equal("09", Play.Text("TimerPanel/secs"));
		Play.Wait(50);
		Assert.Equal("59", Play.Text("TimerPanel/secs"));
		Assert.True(Play.Active("ControlPanels"));
		Play.Wait(1);
		Assert.Equal("01", Play.Text("TimerPanel/mins"));
		Assert.Equal("00", Play.Text("TimerPanel/secs"));
		// At the minute mark the controls and arrows go at once, but the results wait two more
		// seconds.
		Assert.False(Play.Active("ControlPanels") || Play.Active("arrows") || Play.Active("ResultsPanel"));
		Play.Wait(2);
		Assert.True(Play.Active("ResultsPanel"));
		Assert.Equal(0, Time.timeScale);
		// An idle player finishes last of four riders, on row 3.
		Assert.Equal("Guest", Play.Text("ResultName3"));
		Assert.Equal("America", Play.Text("ResultCountry3"));
		Assert.True(Play.Active("ResultMarker3"));
		Assert.Contains("ads: show unity ad", Play.Log.ToString());
		Play.Wait(1);
		// The clock stopped at 02 because the time scale is 0 once the results appear.
		Assert.Equal("02", Play.Text("TimerPanel/secs"));
		// Resumed within the minute, the trial ends once more, two seconds later.
		Play.Run("call GameManager gamemanager.Resume");
		Play.Wait(1.5f);
		Assert.Equal(1, Time.timeScale);
		Play.Wait(1);
		Assert.Equal(0, Time.timeScale);
		// Each end of the trial shows one ad, so the first end and the one after Resume make two.
		Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(Play.Log.ToString(), "ads: show unity ad").Count);
		Assert.True(Play.NoException());
	}

	[Theory]
	[InlineData(false, 2)]
	[InlineData(true, 0)]
	public void CompleteTourPutsTheGuestAndTheMarkerOnThePlayersPlace(bool ahead, int row)
	{
		Play.LoadRace(2, 2);
		Play.Wait(9);
		if (ahead)
			RideAhead();
		Play.Run("call GameManager Timer.CompleteTour");
		Assert.Equal(0, Time.timeScale);
		for (int i = 0; i < 3; i++)
		{
			// Exactly one row holds the guest and its marker: the last of three rows (2) when
			// idle, row 0 when ahead.
			Assert.Equal(i == row, Play.Text("ResultName" + i) == "Guest");
			Assert.Equal(i == row, Play.Active("ResultMarker" + i));
			Assert.NotEqual("", Play.Text("ResultCountry" + i));
		}
		Assert.Equal("America", Play.Text("ResultCountry" + row));
		Assert.True(Play.NoException());
	}

	// Each pair is a place and a rival count; the screen fills that place's table for that count.
	[Theory]
	[InlineData("RaceFinished", 3, 2, 7, 7, 2, 5, 5, 7, 3, 4, 4, 7, 5, 4)]
	[InlineData("Pause", 7, 7, 5, 7, 4, 7)]
	[InlineData("CompleteTour", 7, 7, 2, 5, 2, 6, 2, 7, 3, 4, 3, 5, 3, 6, 4, 6, 5, 7, 4, 7, 5, 4)]
	public void StandingsPutTheGuestOnThePlayersRowAndLeaveNoRiderBlank(string screen, params int[] placesAndRivals)
	{
		for (int i = 0; i < placesAndRivals.Length; i += 2)
		{
			// Each pair gets a fresh race. For example, (3, 2) loads two rivals, fills rows 0 to 2
			// and expects Guest on row 2.
			int place = placesAndRivals[i], rivals = placesAndRivals[i + 1];
			Play.LoadRace(rivals);
			Play.Wait(1f / 60);
			// Overwrites the shown place so the screen ranks the guest from this value rather than
			// from the live positions.
			Play.Get<UnityEngine.UI.Text>("currentpos").text = place.ToString();
			// RaceFinished takes the place as its message argument; Pause lives on gamemanager,
			// and CompleteTour on Timer.
			if (screen == "RaceFinished")
				Play.Find("GameManager").SendMessage("RaceFinished", place);
			else
				Play.Run("call GameManager " + (screen == "Pause" ? "gamemanager" : "Timer") + "." + screen);
			string prefix = screen == "Pause" ? "Pause" : "Result";
			// There are rivals + 1 riders, so rows 0 through rivals must all be filled.
			for (int row = 0; row <= rivals; row++)
			{
				Assert.Equal(row == place - 1, Play.Text(prefix + "Name" + row) == "Guest");
				Assert.NotEqual("", Play.Text(prefix + "Name" + row));
				Assert.NotEqual("", Play.Text(prefix + "Country" + row));
			}
			Assert.True(Play.NoException());
		}
	}

	[Fact]
	public void PauseFreezesTheRaceWithTheStandingsAndResumeRestoresIt()
	{
		Play.LoadRace(2);
		Play.Wait(9);
		Play.Run("call GameManager gamemanager.Pause");
		Assert.True(Play.Active("PausePanel"));
		Assert.False(Play.Active("ControlPanels") || Play.Active("arrows"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("Guest", Play.Text("PauseName2"));
		Assert.Equal("America", Play.Text("PauseCountry2"));
		Assert.True(Play.Active("PauseMarker2"));
		Assert.Contains("ads: show unity ad", Play.Log.ToString());
		// With the time scale at 0, the seconds text must stay the same during the paused second.
		string secs = Play.Text("secs");
		Play.Wait(1);
		Assert.Equal(secs, Play.Text("secs"));
		Play.Run("call GameManager gamemanager.Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Play.Active("PausePanel") || Play.Active("PauseMarker2"));
		Assert.True(Play.Active("ControlPanels") && Play.Active("arrows"));
		Play.Wait(1);
		Assert.NotEqual(secs, Play.Text("secs"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void PauseListsTheLeadingPlayerFirstWithTheFirstMarker()
	{
		Play.LoadRace(3);
		Play.Wait(9);
		RideAhead();
		Play.Run("call GameManager gamemanager.Pause");
		Assert.Equal("Guest", Play.Text("PauseName0"));
		Assert.NotEqual("Guest", Play.Text("PauseName3"));
		Assert.True(Play.Active("PauseMarker0"));
		Assert.False(Play.Active("PauseMarker3"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void RestartAndNextReloadTheRaceRunningAndExitReturnsToTheMenu()
	{
		Play.LoadRace(3);
		Play.Wait(9);
		Play.Run("call GameManager gamemanager.Pause", "call GameManager gamemanager.Restart");
		Play.Wait(0.1f);
		Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Play.Active("Canvas"));
		Play.Run("call GameManager gamemanager.Next");
		Play.Wait(0.1f);
		Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
		// After Next, rider 8 is active and rider 7 is not, and the stored "remove" value stays 0.
		Assert.True(Play.Active("8") && !Play.Active("7"));
		Assert.Equal(0, PlayerPrefs.GetInt("remove"));
		Play.Run("call GameManager gamemanager.Pause", "call GameManager gamemanager.Exit");
		Assert.Equal("newMENU", SceneManager.GetActiveScene().name);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void QuitPanelNoClosesItAndYesQuits()
	{
		Play.LoadRace(2);
		Play.Wait(9);
		// No race script opens it: a scene button would.
		Play.Find("quitPanel").SetActive(true);
		Play.Run("call GameManager gamemanager.no");
		Assert.False(Play.Active("quitPanel"));
		Play.Run("call GameManager gamemanager.yes");
		Assert.Contains("Application.Quit", Play.Log.ToString());
		Assert.True(Play.NoException());
	}

	[Fact]
	public void CollidingRivalsTradeSpeedAndStayFrozenUntilYIsFreed()
	{
		Play.LoadRace(2);
		Play.Wait(6);
		Move("10").speed = 60;
		Move("9").speed = 40;
		// The rivals may set their own speed each frame, so the values are read back after one
		// frame.
		Play.Wait(1 / 60f);
		float faster = Move("10").speed, slower = Move("9").speed;
		Play.Run("send 10/Bike OnCollisionEnter 9/Bike");
		// The faster bike loses 25 and the slower gains 25. Both freeze fully, then after 0.3 s
		// keep every constraint except FreezePositionY.
		Assert.Equal(faster - 25, Move("10").speed);
		Assert.Equal(slower + 25, Move("9").speed);
		Assert.Equal(RigidbodyConstraints.FreezeAll, Frozen("10/Bike"));
		Assert.Equal(RigidbodyConstraints.FreezeAll, Frozen("9/Bike"));
		Play.Wait(0.3f);
		Assert.Equal(~RigidbodyConstraints.FreezePositionY, Frozen("10/Bike"));
		Assert.Equal(~RigidbodyConstraints.FreezePositionY, Frozen("9/Bike"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void CollisionsCountOnlyAfterFiveSecondsAndATieSlowsTheOtherBike()
	{
		Play.LoadRace(2);
		// At 4 s collisions are still ignored: no speed change and no constraints.
		Play.Wait(4);
		Move("10").speed = 50;
		Move("9").speed = 50;
		Play.Wait(1 / 60f);
		float speed = Move("10").speed;
		Play.Run("send 10/Bike OnCollisionEnter 9/Bike");
		Assert.Equal(speed, Move("10").speed);
		Assert.Equal(RigidbodyConstraints.None, Frozen("10/Bike"));
		Play.Wait(1.5f);
		Move("10").speed = 50;
		Move("9").speed = 50;
		Play.Wait(1 / 60f);
		speed = Move("10").speed;
		Play.Run("send 10/Bike OnCollisionEnter 9/Bike");
		// With equal speeds, the bike that receives the message gains 25 and the other loses 25.
		Assert.Equal(speed + 25, Move("10").speed);
		Assert.Equal(speed - 25, Move("9").speed);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void ARivalHittingAnObjectWithNoParentKeepsItsSpeed()
	{
		Play.LoadRace(2);
		Play.Wait(6);
		Move("10").speed = 50;
		Play.Wait(1 / 60f);
		float speed = Move("10").speed;
		Play.Run("send 10/Bike OnCollisionEnter Track");
		Assert.Equal(speed, Move("10").speed);
		Assert.Equal(RigidbodyConstraints.None, Frozen("10/Bike"));
		Assert.True(Play.NoException());
	}

	[Theory]
	[InlineData(60, 35)]
	[InlineData(28, 5)]
	public void PlayerHitSlowsTheRivalBy25ButNotBelow5(float before, float after)
	{
		Play.LoadRace(2);
		Play.Wait(6);
		Move("10").speed = before;
		Play.Wait(1 / 60f);
		// Set again after the frame so the hit starts from exactly this speed.
		Move("10").speed = before;
		Play.Run("send 10/Bike OnCollisionEnter Player");
		// 60 − 25 = 35; 28 − 25 = 3, which is raised to the floor of 5.
		Assert.Equal(after, Move("10").speed);
		Assert.Equal(RigidbodyConstraints.FreezeAll, Frozen("10/Bike"));
		Play.Wait(0.3f);
		Assert.Equal(~RigidbodyConstraints.FreezePositionY, Frozen("10/Bike"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void OnLevel1ABikeAboveHeight02IsPutBackOnTheGround()
	{
		Play.LoadRace(2);
		Play.Wait(1);
		Transform high = Play.Find("10/Bike").transform, low = Play.Find("9/Bike").transform;
		high.localPosition = new Vector3(0.5f, 0.5f, 0);
		low.localPosition = new Vector3(0, 0.15f, 0);
		Play.Wait(1 / 60f);
		// 0.5 is above the 0.2 limit and is snapped to 0, while 0.15 is left unchanged.
		Assert.Equal(0, high.localPosition.y);
		Assert.Equal(0.15f, low.localPosition.y);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void ResultsRowsRankTheRidersMarkThePlayerAndListTheRest()
	{
		Play.LoadRace(3, 2);
		Play.Wait(9);
		Play.Run("call GameManager Timer.CompleteTour");
		// Rivals 10, 9 and 8 fill rows 0 to 2 and the player row 3, whose name is not checked.
		// Riders 7 down to 1 fill rows 4 to 10 as "Not Participating".
		string[] names = { "10", "9", "8", null, "7", "6", "5", "4", "3", "2", "1" };
		for (int i = 0; i < 11; i++)
		{
			string row = "ResultsPanel/Rows/Row" + i;
			if (i != 3)
				Assert.Equal(names[i], Play.Text(row + "/name"));
			Assert.Equal(i == 3, Play.Active(row + "/you"));
			Assert.Equal(i >= 4, Play.Text(row + "/country") == "Not Participating");
		}
		Assert.True(Play.NoException());
	}

	[Fact]
	public void ResultsRowsPutTheLeaderFirstAndTheKnockedOutLast()
	{
		// Nine rivals in a knockout where the stored count becomes 10.
		Play.LoadRace(9, 2, 1, () => KnockOut(9));
		Play.Wait(9);
		RideAhead();
		Play.Run("call GameManager Timer.CompleteTour");
		Assert.True(Play.Active("Rows/Row0/you"));
		Assert.Equal("10", Play.Text("Rows/Row1/name"));
		// The last rider, 1, is shown as knocked out, with no flag and no player marker.
		Assert.Equal("1", Play.Text("Rows/Row10/name"));
		Assert.Equal("Knocked Out", Play.Text("Rows/Row10/country"));
		Assert.False(Play.Active("Rows/Row10/flag") || Play.Active("Rows/Row10/you"));
		Assert.True(Play.NoException());
	}

	[Theory]
	[InlineData(false, "Player", 0)]
	[InlineData(true, "8", 8)]
	public void TheLastPlacedRiderIsTheOneKnockedOut(bool ahead, string last, int bike)
	{
		Play.LoadRace(3);
		Play.Wait(9);
		if (ahead)
			RideAhead();
		set_positions ranking = Play.Get<set_positions>("PositionHandler");
		// An idle player ranks last and is the one eliminated; flag indexes follow rider names,
		// with the player at 0.
		Assert.Equal(!ahead, ranking.either_player_eliminated_or_not());
		Assert.Equal(last, ranking.get_eliminated_biker_name());
		// Rider 10 is reported first even when the player leads.
		Assert.Equal("10", ranking.get_ist_biker_name());
		Play.Run("call PositionHandler set_positions.set_eliminated_bike");
		for (int n = 0; n <= 10; n++)
			Assert.Equal(n == bike, knock_out_markers.get_flag_At(n));
		Play.Run("call 10 either_eliminated_or_not.this_opponent_is_eliminated");
		Assert.True(Play.Get<either_eliminated_or_not>("10").this_opponent_eliminated_or_not());
		Assert.False(Play.Get<either_eliminated_or_not>("9").this_opponent_eliminated_or_not());
		Assert.True(Play.NoException());
	}

	[Fact]
	public void KnockOutMarkersFlagOneBikeEachAndResetClearsThem()
	{
		// Each index from 0 to 11 is set alone after a reset. Index 11 leaves every flag from 0 to
		// 10 clear.
		for (int n = 0; n <= 11; n++)
		{
			knock_out_markers.reset();
			knock_out_markers.set_eliminated_bike(n);
			for (int m = 0; m <= 10; m++)
				Assert.Equal(m == n, knock_out_markers.get_flag_At(m));
		}
		how_many_enemies.knock_out_opponents_now = 5;
		knock_out_markers.reset();
		// Besides clearing the flags, reset puts the knockout opponent count back to 12.
		Assert.Equal(12, how_many_enemies.knock_out_opponents_now);
	}

	[Fact]
	public void EachKnockoutRaceCountsOneOpponentFewer()
	{
		Play.LoadRace(10, 0, 1, () => KnockOut(11));
		Play.Wait(0.5f);
		Assert.Equal(11, how_many_enemies.knock_out_opponents_now);
		Assert.Equal(" / 12", Play.Text("totalopponents"));
		Assert.True(Play.Find("CurrentRacePallet").activeSelf);
		Play.Run("call GameManager gamemanager.Restart");
		Play.Wait(2);
		// The restarted race lowers the count again, so the total drops from 12 to 11.
		Assert.Equal(" / 11", Play.Text("totalopponents"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void PositionDeterminerRanksThePlayerAheadOfTheIdleRivals()
	{
		Play.LoadRace(10);
		Play.Wait(9);
		RideAhead();
		Play.Get<position_determiner>("GameManager").enabled = true;
		Play.Wait(1 / 60f);
		GameObject[] pos = Play.Get<position_determiner>("GameManager").pos;
		Assert.Equal("Player", pos[0].name);
		// The player and ten rivals make 11 distinct non-null entries.
		Assert.Equal(11, pos.Distinct().Count(p => p != null));
		Play.Run("call GameManager position_determiner.set_positionssssss");
		Play.Wait(1);
		// After set_positionssssss and a second of play, the player's shown place is 1.
		Assert.Equal("1", Play.Text("PlayerPosition"));
		Assert.True(Play.NoException());
	}
}
