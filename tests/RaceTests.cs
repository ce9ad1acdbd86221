/*
 * These xUnit tests drive a Unity race scene through the Play helper and check what it shows. Each
 * test loads a race, advances simulated time with Play.Wait, then reads objects by name, calls
 * methods through Play.Run command strings and reads PlayerPrefs. Rivals are objects named by
 * number, counting down from "10", and the player is "Player". The helpers below turn waypoint
 * indices, clock readings and angles into values the assertions can compare. Each test ends by
 * checking Play.NoException.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests
{
	// The track's waypoint at that index.
	static Transform Waypoint(int index)
	{
		return Play.Find("Track").transform.GetChild(index);
	}

	// A finish time as the results show it: minutes, a dot, then two-digit seconds.
	static string FinishTime(Timer clock)
	{
		return clock.minutes + "." + clock.seconds.ToString("00");
	}

	/// <summary>
	/// Returns the smallest gap between two angles in degrees, from 0 to 180. For from 350 and to
	/// 10: 340 % 360 = 340, plus 540 is 880, % 360 is 160, minus 180 is -20, so the result is 20.
	/// Adding 540 keeps the second remainder positive even when C#'s % returns a negative first
	/// remainder, as it does for 10 and 350.
	/// </summary>
	static float AngleTo(float from, float to)
	{
		return Mathf.Abs(((from - to) % 360 + 540) % 360 - 180);
	}

	[Theory]
	[InlineData(1, "John", "Russia")]
	[InlineData(10, "John", "China")]
	public void IntroThenHudWithTheChosenRivalsNamedAndHeldOnTheGrid(int opponents, string first, string country)
	{
		// The intro camera is still on at 6.9 s and has handed over to the main camera and HUD by
		// 8.1 s.
		Play.LoadRace(opponents, 0, 1);
		Play.Wait(6.9f);
		Assert.True(Play.Active("IntroCamera"));
		Assert.False(Play.Active("Main Camera"));
		Assert.False(Play.Active("Canvas"));
		Play.Wait(1.2f);
		Assert.False(Play.Active("IntroCamera"));
		Assert.True(Play.Active("Main Camera"));
		Assert.True(Play.Active("Canvas"));
		Assert.False(Play.Active("Boost"));
		// Rivals are named from "10" downwards, so the last one is named 11 - opponents. With 1
		// opponent that is "10", and with 10 opponents it is "1". The next name down must be
		// absent, except with 10 opponents, where it would be "0".
		string last = (11 - opponents).ToString();
		Assert.True(Play.Active(last));
		if (opponents < 10)
			Assert.False(Play.Active((10 - opponents).ToString()));
		// Riding speed has built up, but the paused path keeps the rival on its grid slot.
		Vector3 grid = Play.Find(last).transform.position;
		Play.Wait(0.5f);
		Assert.True(Play.Get<hoMove>(last).speed > 0);
		Assert.Equal(grid, Play.Find(last).transform.position);
		// Grid row 0 holds the first rival, whose country depends on the field size. Row
		// `opponents` is the last row and holds the player.
		Assert.Equal(first, Play.Text("GridName0"));
		Assert.Equal(country, Play.Text("GridCountry0"));
		Assert.Equal("Guest", Play.Text("GridName" + opponents));
		Assert.Equal("America", Play.Text("GridCountry" + opponents));
		Assert.True(Play.Active("GridSlots" + opponents));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void BoughtBoostIsShownAndOnlySevenRivalsGetTheSpeedBoost()
	{
		Play.LoadRace(9, 0, 1, () => PlayerPrefs.SetInt("boost", 1));
		// 8.1 s is the moment the intro has ended in the first test, so the HUD is up.
		Play.Wait(8.1f);
		Assert.True(Play.Active("Boost"));
		Assert.False(Play.Active("ObjBoost"));
		// With 9 rivals ("10" to "2"), "4" gets the fast range and "3" the slow one. That means
		// exactly seven rivals, "10" to "4", are boosted.
		Assert.Equal(7, Show_turning_heavy.set_2_fast_biker);
		Assert.Equal(new Vector2(30, 45), Play.Get<Show_turning_heavy>("4/Bike").random_speed[0]);
		Assert.Equal(new Vector2(20, 30), Play.Get<Show_turning_heavy>("3/Bike").random_speed[0]);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void KnockoutNextDropsOneRivalFromTheNextRace()
	{
		Play.LoadRace(9, 1, 1);
		Play.Wait(1.1f);
		// Next drops the opponent count from 9 to 8 and clears "remove". So "2" is gone, "3" is
		// last, and the player moves up to row 8.
		Play.Run("call GameManager gamemanager.Next");
		Play.Wait(1.1f);
		Assert.Equal(8, PlayerPrefs.GetInt("opponent"));
		Assert.Equal(0, PlayerPrefs.GetInt("remove"));
		Assert.True(Play.Active("3"));
		Assert.False(Play.Active("2"));
		Assert.Equal("Guest", Play.Text("GridName8"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void CountdownFillsTheSignalThenReleasesTheRivals()
	{
		Play.LoadRace(2, 0, 1);
		// After this wait the intro is over. Race starts the countdown.
		Play.Wait(9);
		Play.Run("call GameManager gamemanager.Race");
		Assert.True(Play.Active("Signal"));
		Assert.False(Play.Active("InfoPanel"));
		Image signal = Play.Get<Image>("Signal");
		Vector3 grid = Play.Find("10").transform.position;
		Play.Wait(1.1f);
		// The signal gains about 0.33 per second. Precision 3 means three decimal places.
		Assert.Equal(0.33f, signal.fillAmount, 3);
		Play.Wait(1);
		Assert.Equal(0.66f, signal.fillAmount, 3);
		Play.Wait(1);
		Assert.Equal(0.99f, signal.fillAmount, 3);
		// At 3.6 s into the countdown the controls are still hidden and the rival has not moved.
		// By 4.1 s both rivals have advanced along +z.
		Play.Wait(0.5f);
		Assert.False(Play.Active("Controlls"));
		Assert.Equal(grid, Play.Find("10").transform.position);
		Play.Wait(0.5f);
		Assert.True(Play.Active("Controlls"));
		Assert.True(Play.Find("10").transform.position.z > grid.z);
		Assert.True(Play.Find("9").transform.position.z > grid.z);
		Assert.True(Play.NoException());
	}

	[Theory]
	[InlineData("l_l", 25)]
	[InlineData("l_r", 335)]
	[InlineData("s_l", 45)]
	[InlineData("s_r", 315)]
	public void RivalBrakesAndLeansIntoEachTurnKind(string turn, float lean)
	{
		Play.LoadRace(1, 0, 1);
		Play.Wait(9);
		Play.Run("call GameManager gamemanager.Race");
		Play.Wait(5);
		// Set the rival on the waypoint before the turn, heading for it, faster than any turn speed.
		Transform track = Play.Find("Track").transform;
		// First throws if no waypoint has that name. The turn must not be waypoint 0, because the
		// rival is placed on waypoint at - 1.
		int at = Enumerable.Range(0, track.childCount).First(i => track.GetChild(i).name == turn);
		hoMove move = Play.Get<hoMove>("10");
		move.transform.position = Waypoint(at - 1).position;
		// The rival is aimed at the turn waypoint, so its next target is the turn itself.
		move.currentPoint = at;
		Play.Run("call 10 hoMove.ChangeSpeed 45");
		Play.Wait(0.4f);
		// A speed below the 45 it was given, but at least 1, shows it braked without stopping.
		Assert.InRange(move.speed, 1, 44.9f);
		float z = Play.Find("10/Bike").transform.localEulerAngles.z;
		// A lean of 25 or 335 and 45 or 315 is a tilt of 25 or 45 degrees each way. AngleTo
		// accepts either side of 0 within 10 degrees.
		Assert.True(AngleTo(z, lean) < 10, turn + " lean " + z);
		Assert.True(Play.Get<Show_turning_heavy>("10/Bike").brakeLight.intensity > 3);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void CrashedRivalStopsWithoutColliderThenRemounts()
	{
		Play.LoadRace(1, 0, 1);
		Play.Wait(9);
		Play.Run("call GameManager gamemanager.Race");
		Play.Wait(5);
		Play.Run("call 10 hoMove.ChangeSpeed 45");
		Play.Wait(0.2f);
		hoMove move = Play.Get<hoMove>("10");
		AudioSource engine = Play.Get<AudioSource>("10/Bike/EngineSound");
		// Past pitch 2.25 the engine shifts up: pitch is then speed / 30.
		Assert.Equal(move.speed / 30, engine.pitch, 3);
		Show_turning_heavy rider = Play.Get<Show_turning_heavy>("10/Bike");
		BoxCollider collider = Play.Get<BoxCollider>("10/Bike");
		Assert.True(collider.enabled);
		// Death is set directly instead of through a collision.
		rider.death = true;
		// The crash timeline is: at 0.5 s the collider is off and the rival slows; by 4 s it has
		// stopped with the engine at pitch 0.1; by 6 s death is cleared and the collider is back;
		// by 6.5 s it is riding again.
		Play.Wait(0.5f);
		Assert.False(collider.enabled);
		Assert.InRange(move.speed, 1, 44);
		Play.Wait(3.5f);
		Assert.Equal(0, move.speed);
		Assert.Equal(0.1f, engine.pitch, 3);
		Assert.True(rider.death);
		Play.Wait(2);
		Assert.False(rider.death);
		Assert.True(collider.enabled);
		Play.Wait(0.5f);
		Assert.True(move.speed > 0);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void FiveRivalsAreAllRankedAndTheHudShowsThePlayersPlaceWithItsSuffix()
	{
		Play.LoadRace(5, 0, 3);
		Play.Wait(9);
		GameObject[] ranked = Play.Get<set_positions>("PositionHandler").pos;
		// Five rivals plus the player make six distinct non-null entries. Distinct makes sure no
		// bike is ranked twice.
		Assert.Equal(6, ranked.Where(b => b != null).Distinct().Count());
		Assert.Equal(" / 6", Play.Text("totalopponents"));
		Assert.Equal("/ 3", Play.Text("LapsTotal"));
		Assert.Equal("/3", Play.Text("totallaps"));
		// The player starts last, in 6th, so only the "th" suffix is on.
		Assert.Equal("6", Play.Text("currentpos"));
		Assert.True(Play.Active("th"));
		Assert.False(Play.Active("st"));
		// Only "10" and "9" ride, faster than the player, who passes the three waiting rivals.
		Play.Run("call 10 hoMove.Resume", "call 9 hoMove.Resume", "call Player hoMove.ChangeSpeed 25");
		Play.Wait(5);
		// From 6th, passing three rivals makes the player 3rd. That position is stored in
		// PlayerPrefs and shown with the "rd" suffix and a popup.
		Assert.Equal(3, PlayerPrefs.GetInt("position"));
		Assert.Equal("3", Play.Text("currentpos"));
		Assert.True(Play.Active("rd"));
		Assert.False(Play.Active("th"));
		Assert.True(Play.Active("PositionPopup"));
		Assert.Equal("3", Play.Text("PositionPopup"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void FacingBackwardsNearTheNextWaypointShowsWrongWayAndStepsBack()
	{
		Play.LoadRace(1, 0, 1);
		Play.Wait(9);
		Play.Run("call Player hoMove.ChangeSpeed 40");
		Play.Wait(3);
		Play.Run("call Player hoMove.Pause");
		distance_between_player_position_and_waypoints progress = Play.Get<distance_between_player_position_and_waypoints>("Player");
		// These capture the index of the waypoint the player is heading for and how many waypoints
		// it has covered.
		int next = progress.current, covered = progress.points_covered;
		Assert.True(covered > 0);
		Assert.False(Play.Active("wrong_way"));
		Transform player = Play.Find("Player").transform, waypoint = Waypoint(next);
		// The player is put 15 units before the next waypoint, facing against that waypoint's
		// forward direction.
		player.position = waypoint.position - waypoint.forward * 15;
		player.forward = -waypoint.forward;
		Play.Wait(0.5f);
		Assert.True(Play.Active("wrong_way"));
		// Facing back steps both counters back by one. Facing forward again restores only the
		// target index, which is the only one checked.
		Assert.Equal(covered - 1, progress.points_covered);
		Assert.Equal(next - 1, progress.current);
		player.forward = waypoint.forward;
		Play.Wait(0.1f);
		Assert.False(Play.Active("wrong_way"));
		Assert.Equal(next, progress.current);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void PlayersCoveredWaypointsKeepCountingThroughEveryWaypointIntoTheNextLap()
	{
		Play.LoadRace(1, 0, 2);
		Play.Wait(9);
		distance_between_player_position_and_waypoints progress = Play.Get<distance_between_player_position_and_waypoints>("Player");
		int waypoints = Play.Find("Track").transform.childCount;
		bool reachedLast = false;
		Play.Run("call Player hoMove.ChangeSpeed 200");
		// The cap is 1200 frames, or 20 s at 60 frames per second. The loop stops early once the
		// covered count passes the waypoint count.
		for (int frame = 0; frame < 60 * 20 && progress.points_covered <= waypoints; frame++)
		{
			Play.Wait(1 / 60f);
			// Seeing the last index shows the target went through every waypoint before the count
			// carried on into the next lap.
			reachedLast |= progress.current == waypoints - 1;
		}
		Assert.True(reachedLast);
		Assert.True(progress.points_covered > waypoints);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void RivalCountsOneLapPerPassOverTheLine()
	{
		Play.LoadRace(1, 0, 1);
		Play.Wait(0.1f);
		// Two crossings in the same instant count as one lap. A crossing 2.1 s later counts again.
		Play.Run("send 10/Bike OnTriggerEnter FinishLine", "send 10/Bike OnTriggerEnter FinishLine");
		get_covered_laps laps = Play.Get<get_covered_laps>("10");
		Assert.Equal(1, laps.laps_covered);
		Play.Wait(2.1f);
		Play.Run("send 10/Bike OnTriggerEnter FinishLine");
		Assert.Equal(2, laps.laps_covered);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void TwoLapRaceEndsAtThePlayersSecondCrossingAndPaysTheWinner()
	{
		Play.LoadRace(2, 0, 2);
		Play.Wait(9);
		Play.Run("call GameManager gamemanager.Race", "call Player hoMove.ChangeSpeed 40");
		Play.Wait(3);
		Assert.Equal("1", Play.Text("currentpos"));
		Assert.True(Play.Active("st"));
		// The first crossing of two laps only moves the lap counter. There are no results and no
		// cash yet.
		Play.Run("send Player OnTriggerEnter FinishLine");
		Play.Wait(2.5f);
		Assert.Equal("1", Play.Text("currentlap"));
		Assert.True(Play.Active("Main Camera"));
		Assert.False(Play.Active("ResultsPanel"));
		Assert.Equal(0, PlayerPrefs.GetInt("cash"));
		Play.Run("send Player OnTriggerEnter FinishLine");
		Timer clock = Play.Get<Timer>("GameManager");
		// The time is read before any wait, so it matches the clock at the moment of finishing.
		string time = FinishTime(clock);
		// At 0.1 s after the finish the controls are gone but the main camera remains. By 0.3 s
		// the finish camera has taken over, and by 2.3 s the results are shown.
		Play.Wait(0.1f);
		Assert.Equal("2", Play.Text("currentlap"));
		Assert.False(Play.Active("ControlPanels"));
		Assert.True(Play.Active("Main Camera"));
		Play.Wait(0.2f);
		Assert.False(Play.Active("Main Camera"));
		Assert.True(Play.Active("FinishCamera"));
		Assert.False(Play.Active("ResultsPanel"));
		Play.Wait(2);
		Assert.True(Play.Active("ResultsPanel"));
		Assert.Equal("Guest", Play.Text("ResultName0"));
		Assert.Equal("John", Play.Text("ResultName1"));
		Assert.Equal("Lee", Play.Text("ResultName2"));
		Assert.Equal(time, Play.Text("ResultTime0"));
		Assert.Equal(500, PlayerPrefs.GetInt("cash"));
		Assert.Contains("ads: show admob interstitial", Play.Log.ToString());
		// A crossing after the finish ends nothing and pays nothing more.
		Play.Run("send Player OnTriggerEnter FinishLine");
		Play.Wait(0.5f);
		Assert.Equal(500, PlayerPrefs.GetInt("cash"));
		Assert.True(Play.NoException());
		// The next race counts its laps from 0 again.
		Play.Run("call GameManager gamemanager.Restart");
		Play.Wait(0.1f);
		Assert.Equal("0", Play.Text("currentlap"));
	}

	[Fact]
	public void TimeTrialHidesTheLapUiAndACrossingDoesNotEndIt()
	{
		Play.LoadRace(1, 2, 1);
		Play.Wait(9);
		foreach (string lapUi in new[] { "lapgameobject", "lspps", "currentlap", "totallaps" })
			Assert.False(Play.Active(lapUi));
		Play.Run("send Player OnTriggerEnter FinishLine");
		Play.Wait(2.5f);
		// The time trial still stores the lap as 1, yet the camera, the results and the cash are
		// unchanged.
		Assert.Equal(1, PlayerPrefs.GetInt("currentlap"));
		Assert.True(Play.Active("Main Camera"));
		Assert.False(Play.Active("FinishCamera"));
		Assert.False(Play.Active("ResultsPanel"));
		Assert.Equal(0, PlayerPrefs.GetInt("cash"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void RivalFinishTimeFillsTheWinnersRowWhenThePlayerIsSecond()
	{
		Play.LoadRace(1, 0, 1);
		Play.Wait(9);
		Play.Run("call GameManager gamemanager.Race");
		Play.Wait(5);
		Assert.Equal("2", Play.Text("currentpos"));
		// Here FinishLine receives the trigger from Player, and that crossing leaves the winner's
		// row empty.
		Play.Run("send FinishLine OnTriggerEnter Player");
		Assert.Equal("", Play.Text("ResultTime0"));
		// The rival finishing while it leads writes the current clock into row 0.
		Play.Run("send FinishLine OnTriggerEnter 10/Bike");
		Timer clock = Play.Get<Timer>("GameManager");
		Assert.Equal(FinishTime(clock), Play.Text("ResultTime0"));
		Assert.Equal("", Play.Text("ResultTime2"));
		// With the player ahead, the rival's time goes in the second row.
		Play.Get<distance_between_player_position_and_waypoints>("Player").points_covered = 1000;
		Play.Wait(1.1f);
		Assert.Equal("1", Play.Text("currentpos"));
		Play.Run("send FinishLine OnTriggerEnter 10/Bike");
		Assert.Equal(FinishTime(clock), Play.Text("ResultTime1"));
		Assert.Equal("", Play.Text("ResultTime2"));
		Assert.True(Play.NoException());
	}

	[Fact]
	public void EachOfTwoRivalsFinishTimesFillsItsOwnRow()
	{
		Play.LoadRace(2, 0, 1);
		Play.Wait(9);
		Assert.Equal("3", Play.Text("currentpos"));
		// Both crossings run without time passing between them, so the two rival rows get the same
		// time.
		Play.Run("send FinishLine OnTriggerEnter 10/Bike", "send FinishLine OnTriggerEnter 9/Bike");
		Timer clock = Play.Get<Timer>("GameManager");
		string time = FinishTime(clock);
		Assert.Equal(time, Play.Text("ResultTime1"));
		Assert.Equal(time, Play.Text("ResultTime2"));
		Assert.True(Play.NoException());
	}
}
