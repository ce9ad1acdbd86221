/*
 * Checks the race's visual effects and moving props by loading a scene, stepping it forward with
 * Play.Wait and reading component state: image alphas that fade or swing, a spinning sign, the
 * player's random skins, patrol walkers, the intro rider and guide, rivals' start, laps and
 * waypoints, and the cross status labels. All tests but the menu fade load the race through
 * Play.LoadRace(2, 0, 2). Objects are reached by name or path through Play.Get, Play.Find and
 * Play.Text, and script methods are called with Play.Run commands of the form "call <object>
 * <Type>.<method> [args]". Each test ends by asserting Play.NoException.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectsTests
{
	// The alpha of an image at each frame of that many seconds.
	static List<float> Alphas(string image, float seconds)
	{
		// One sample follows each 1/60 s wait, so 2 seconds give 120 samples and 2.5 seconds give
		// 150.
		List<float> alphas = new List<float>();
		for (int i = 0; i < seconds * 60; i++)
		{
			Play.Wait(1 / 60f);
			alphas.Add(Play.Get<Image>(image).color.a);
		}
		return alphas;
	}

	[Fact]
	public void BrakeImageFadesOutThenBlinksWhileBlinkingIsSet()
	{
		// The brake image is expected to be fading by 8.5 s, fully gone by 10 s, and then handed
		// from fadout to Blinking.
		Play.LoadRace(2, 0, 2);
		Play.Wait(8.5f);
		Image brake = Play.Get<Image>("brake");
		Assert.True(brake.color.a < 1);
		Play.Wait(1.5f);
		Assert.True(brake.color.a <= 0);
		Assert.False(Play.Get<fadout>("brake").enabled);
		Assert.True(Play.Get<Blinking>("brake").enabled);
		// With Blinking.blinking still off, Blinking hides the image within 0.1 s; turning it on
		// shows the image again with a rising alpha.
		Play.Wait(0.1f);
		Assert.False(brake.enabled);
		Blinking.blinking = true;
		Play.Wait(0.5f);
		Assert.True(brake.enabled);
		float rising = brake.color.a;
		Assert.True(rising > 0);
		Play.Wait(1);
		// One second later the alpha has moved on but stays below full, which shows it keeps
		// swinging rather than stopping.
		Assert.True(brake.color.a < 1 && brake.color.a != rising);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void MenuFadeImageFadesInOnceTheFadeStartsAndStopsAtFull()
	{
		Play.Load(0);
		// FadeImage stays inactive until fadeoutFtn is called; the fade starts only then.
		Play.Wait(1);
		Assert.False(Play.Active("FadeImage"));
		Play.Run("call Fader fadingCS.fadeoutFtn");
		Play.Wait(1);
		Image fade = Play.Get<Image>("FadeImage");
		// An alpha of about 0.5 after one second means about 0.5 a second, so it reaches 1 at
		// about 2 s; the 2.5 s check allows an overshoot of up to 0.02, and the last check shows
		// it then holds still.
		Assert.InRange(fade.color.a, 0.45f, 0.55f);
		Play.Wait(1.5f);
		float full = fade.color.a;
		Assert.InRange(full, 1, 1.02f);
		Play.Wait(1);
		Assert.Equal(full, fade.color.a);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void BlinkingSwingsTheAlphaBetweenZeroAndOneAndHidesWhenOff()
	{
		Play.LoadRace(2, 0, 2);
		// By 10.2 s Blinking has hidden the brake image, as in the test above.
		Play.Wait(10.2f);
		Assert.False(Play.Get<Image>("brake").enabled);
		// From full alpha, an image's default, it fades down first.
		Play.Get<Image>("brake").color = new Color(1, 1, 1, 1);
		Blinking.blinking = true;
		List<float> alphas = Alphas("brake", 2);
		// Over 2 s the alpha must reach both ends, each within 0.05 of 0 or 1.
		Assert.InRange(alphas.Min(), -0.05f, 0.05f);
		Assert.InRange(alphas.Max(), 1, 1.05f);
		Assert.True(Play.Get<Image>("brake").enabled);
		Blinking.blinking = false;
		// A single frame after blinking is turned off, the image is hidden again.
		Play.Wait(1 / 60f);
		Assert.False(Play.Get<Image>("brake").enabled);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void TapToContinueSwingsItsDarkBlueAlphaBetweenZeroAndOne()
	{
		Play.LoadRace(2, 0, 2);
		Play.Wait(9);
		List<float> alphas = Alphas("TapToContinue", 2.5f);
		Assert.InRange(alphas.Min(), -0.05f, 0);
		Assert.InRange(alphas.Max(), 1, 1.05f);
		// Every frame-to-frame step is about 1/60, which is one alpha unit a second, so a full
		// swing from 0 to 1 takes about one second.
		for (int i = 1; i < alphas.Count; i++)
			Assert.InRange(System.Math.Abs(alphas[i] - alphas[i - 1]), 0.0166f, 0.0167f);
		Color color = Play.Get<Image>("TapToContinue").color;
		// The color stays dark blue (0, 0, 0.45) while only the alpha changes.
		Assert.Equal(new[] { 0, 0, 0.45f }, new[] { color.r, color.g, color.b });
		Assert.True(Play.NoException());
	}

	[Fact]
	public void GlowImageSwingsItsAlphaBetweenZeroAndNinetyFivePercent()
	{
		Play.LoadRace(2, 0, 2);
		Play.Wait(9.1f);
		List<float> alphas = Alphas("GlowImage", 2.5f);
		Assert.InRange(alphas.Min(), -0.05f, 0);
		// The glow peaks between 0.95 and 0.99, not at full alpha.
		Assert.InRange(alphas.Max(), 0.95f, 0.99f);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void SpinningSignTurnsThirtyDegreesASecondAboutItsXAxis()
	{
		Play.LoadRace(2, 0, 2);
		Transform sign = Play.Find("SpinningSign").transform;
		Play.Wait(1);
		// After one second the forward axis is 30 degrees from world forward while the right axis
		// stays put, so the turn is about x only, and forward.y < 0 gives its direction.
		Assert.InRange(Vector3.Angle(Vector3.forward, sign.forward), 29.5f, 30.5f);
		Assert.InRange(Vector3.Angle(Vector3.right, sign.rotation * Vector3.right), 0, 0.1f);
		Assert.True(sign.forward.y < 0);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void PlayerModelWearsOneOfTheSkinsAndPicksAgainFiveSecondsAfterAsked()
	{
		Play.LoadRace(2, 0, 2);
		Play.Wait(0.1f);
		Select_texture skins = Play.Get<Select_texture>("PlayerModel");
		Material bike = Play.Get<Renderer>("PlayerModel/bike_crb").material;
		Material biker = Play.Get<Renderer>("PlayerModel/biker-v3").material;
		// Each part's texture must be one of the entries in that part's array on Select_texture.
		Assert.Contains(bike.mainTexture, skins.bike);
		Assert.Contains(biker.mainTexture, skins.biker);
		// The textures are cleared so that a new pick shows as non-null; at 4.9 s none has
		// happened yet, and by 5.1 s both parts have been given a texture again.
		bike.mainTexture = biker.mainTexture = null;
		Play.Run("call PlayerModel Select_texture.invoked_func");
		Play.Wait(4.9f);
		Assert.Null(bike.mainTexture);
		Play.Wait(0.2f);
		Assert.Contains(bike.mainTexture, skins.bike);
		Assert.Contains(biker.mainTexture, skins.biker);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void WalkersGoRoundTheWalkPathInOrderAtTheirSpeed()
	{
		Play.LoadRace(2, 0, 2);
		PatrolBehavior walker1 = Play.Get<PatrolBehavior>("Walker1"), walker2 = Play.Get<PatrolBehavior>("Walker2");
		Transform path = Play.Find("WalkPath").transform;
		float away = Vector3.Distance(walker2.transform.position, path.GetChild(0).position);
		// Walker1 is sped up to 20 so it goes round the whole path within the 8 s (480 frames)
		// loop.
		walker1.patrolWalkSpeed = 20;
		List<string> visits = new List<string>();
		for (int i = 0; i < 8 * 60; i++)
		{
			Play.Wait(1 / 60f);
			for (int k = 0; k < path.childCount; k++)
				if (path.GetChild(k).position == walker1.GetCurrentDestination() && (visits.Count == 0 || visits.Last() != path.GetChild(k).name))
					visits.Add(path.GetChild(k).name);
		}
		// After "last" the order starts again at walk0, so the path wraps round.
		Assert.Equal(new[] { "walk0", "walk1", "walk2", "last", "walk0", "walk1" }, visits.Take(6));
		Assert.Equal(path.GetChild(0).position, walker2.GetCurrentDestination());
		// Walker2 keeps its own speed and is still heading for walk0 after 8 s, having closed 15.5
		// to 16.1 units, which is about 2 units a second.
		Assert.InRange(away - Vector3.Distance(walker2.transform.position, path.GetChild(0).position), 15.5f, 16.1f);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void IntroRiderStopsTheGuideAsItPassesAndRidesAfterIt()
	{
		Play.LoadRace(2, 0, 2);
		Transform guide = Play.Find("IntroGuide").transform, rider = Play.Find("IntroRider").transform;
		Play.Wait(3.5f);
		// At 3.5 s the guide still moves at 15 and the rider's turning script is off; by 4 s the
		// guide has stopped past x = -300 and the turning script is on.
		Assert.Equal(15, guide.GetComponent<hoMove>().speed);
		Assert.False(Play.Get<Show_turning_heavy>("IntroRider/Bike").enabled);
		Play.Wait(0.5f);
		Assert.True(guide.position.x > -300);
		Assert.Equal(0, guide.GetComponent<hoMove>().speed);
		Assert.True(Play.Get<Show_turning_heavy>("IntroRider/Bike").enabled);
		Play.Wait(0.5f);
		// Half a second later the rider has caught up to within 5 units, at exactly the guide's
		// height.
		Assert.True(Vector3.Distance(rider.position, guide.position) < 5);
		Assert.Equal(guide.position.y, rider.position.y);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void IntroGuideLeftAloneStopsOncePastZMinus80()
	{
		Play.LoadRace(2, 0, 2);
		// Moving the rider far away means it never passes the guide, so the guide has to stop by
		// its own z check.
		Play.Find("IntroRider").transform.position = new Vector3(1000, 0, 0);
		Transform guide = Play.Find("IntroGuide").transform;
		Play.Wait(6);
		Assert.True(guide.GetComponent<hoMove>().speed > 0);
		Play.Wait(1);
		Assert.Equal(0, guide.GetComponent<hoMove>().speed);
		// The guide is expected to stop within 0.3 units past local z = -80, still moving at 6 s
		// and stopped by 7 s.
		Assert.InRange(guide.localPosition.z, -80.3f, -80);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void StartMovementSetsEveryRivalRidingAtOnce()
	{
		Play.LoadRace(2, 0, 2);
		Play.Wait(0.5f);
		Play.Run("call StartMoving start_moving.start_movement");
		// The turning scripts of rivals 10 and 1 are checked right after the call, with no wait,
		// so they must switch on at once.
		Assert.True(Play.Get<Show_turning_heavy>("10/Bike").enabled && Play.Get<Show_turning_heavy>("1/Bike").enabled);
		Play.Wait(1.2f);
		// The rival's hoMove speed is only checked after 1.2 s, so it may pick up later than the
		// turning script.
		Assert.True(Play.Get<hoMove>("10").speed > 0);
		Play.Wait(2);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void CrossStatusShowsTheThreeValuesItIsGiven()
	{
		Play.LoadRace(2, 0, 2);
		Play.Wait(8.5f);
		Play.Run("call CrossStatus Cross_Status_report.set_param 10 Player 12m");
		// The three arguments go to the labels crossed_by, cross_this and distt in that order.
		Assert.Equal(new[] { "10", "Player", "12m" }, new[] { Play.Text("crossed_by"), Play.Text("cross_this"), Play.Text("distt") });
		Assert.True(Play.NoException());
	}

	[Fact]
	public void ARivalsLapIsCountedAtTheFinishLineAndItsLeanIsStraightened()
	{
		Play.LoadRace(2, 0, 2);
		Play.Wait(1);
		Transform rival = Play.Find("10").transform;
		// Gives rival 10 a 30 degree yaw and a 20 degree lean; the finish line must clear the lean
		// and keep the yaw.
		rival.localEulerAngles = new Vector3(0, 30, 20);
		Play.Run("send 10/Bike OnTriggerEnter FinishLine");
		Assert.Equal(1, Play.Get<get_covered_laps>("10").laps_covered);
		Assert.InRange(rival.localEulerAngles.z, -0.01f, 0.01f);
		Assert.InRange(rival.localEulerAngles.y, 29.9f, 30.1f);
		// Only the rival whose bike touched the line gets a lap; rival 9 stays at 0.
		Assert.Equal(0, Play.Get<get_covered_laps>("9").laps_covered);
		Assert.True(Play.NoException());
	}

	[Fact]
	public void ARivalCountsEveryWaypointItReaches()
	{
		Play.LoadRace(2, 0, 2);
		Play.Wait(9);
		get_covered_waypoints covered = Play.Get<get_covered_waypoints>("10");
		// By 9 s rival 10 has covered its first waypoint, before the race starts.
		Assert.Equal(1, covered.get_covered_points());
		Play.Run("call GameManager gamemanager.Race");
		hoMove move = Play.Get<hoMove>("10");
		int changes = 0, point = move.currentPoint;
		for (int i = 0; i < 12 * 60; i++)
		{
			Play.Wait(1 / 60f);
			// Each change of currentPoint between samples counts as one waypoint reached; covered
			// points must then equal 1 plus that count.
			if (move.currentPoint != point)
				changes++;
			point = move.currentPoint;
		}
		Assert.True(changes > 5);
		Assert.Equal(1 + changes, covered.get_covered_points());
		Assert.True(Play.NoException());
	}
}
