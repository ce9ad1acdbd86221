// Scene 2, "Level_1": the race, as its scene file would hold it. The manager object carries the
// race scripts; the track is a closed loop of waypoints with the finish line at waypoint 0 and the
// starting grid just behind it; ten rivals "1" to "10" wait inactive on the grid for the manager
// to activate the chosen ones; the HUD canvas stays hidden until the intro camera is done.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	// The track: a stadium loop, a straight on each side and a half circle at each end.
	const float RaceTrackRadius = 90;
	const float RaceStraightLength = 240;
	const int RacePointsPerPart = 10;

	static void BuildRace()
	{
		// The manager is made first, so its scripts start before the position handler's: its
		// set_positions_at_start schedules the grid fill in the same frame and before the
		// handler's first timed ranking, so that ranking finds the grid filled.
		GameObject manager = Make("GameManager");
		GameObject positionHandler = Make("PositionHandler");

		GameObject track = BuildRaceTrack();
		GameObject introCamera = Make("IntroCamera");
		introCamera.transform.position = new Vector3(RaceTrackRadius + 30, 15, -60);
		GameObject mainCamera = Make("Main Camera", null, false);
		GameObject finishCamera = Make("FinishCamera", null, false);
		finishCamera.transform.position = new Vector3(RaceTrackRadius + 20, 8, 10);

		GameObject finishLine = Make("FinishLine");
		finishLine.tag = "race_over_obj";
		finishLine.transform.position = track.transform.GetChild(0).position;
		finishLine.transform.rotation = track.transform.GetChild(0).rotation;
		finishLine.AddComponent<BoxCollider>();
		TimeCollection timeCollection = finishLine.AddComponent<TimeCollection>();

		// Rivals "10" down to "1", in the order gamemanager.allbikes lists them; "10" takes the
		// front grid slot and the player the slot behind "1".
		GameObject[] rivals = new GameObject[10];
		GameObject[] rivalBikes = new GameObject[10];
		for (int i = 0; i < 10; i++)
		{
			rivals[i] = BuildRaceRival(10 - i, track, RaceGridSlot(i));
			rivalBikes[i] = rivals[i].transform.GetChild(0).gameObject;
		}
		GameObject player = Make("Player");
		player.tag = "Player";
		player.transform.position = RaceGridSlot(10);
		hoMove playerMove = player.AddComponent<hoMove>();
		playerMove.pathContainer = track;
		playerMove.speed = 0;
		playerMove.currentPoint = 0;
		distance_between_player_position_and_waypoints progress = player.AddComponent<distance_between_player_position_and_waypoints>();
		player.AddComponent<get_bike_num>().bike_num = 0;
		player.AddComponent<BoxCollider>();
		player.AddComponent<Rigidbody>();
		BuildRacePlayerModel(player);

		// The HUD canvas, hidden until gamemanager.canvas shows it.
		GameObject canvas = Make("Canvas", null, false);
		Text currentLap = Label("currentlap", canvas);
		currentLap.text = "0";
		Text totalLaps = Label("totallaps", canvas);
		Text lapLabel = Label("lapgameobject", canvas);
		lapLabel.text = "LAP";
		GameObject lapsPanel = Make("lspps", canvas);
		Label("LapsTotal", lapsPanel).gameObject.AddComponent<set_laps>();
		Text currentPos = Label("currentpos", canvas);
		Text st = Label("st", canvas);
		st.text = "st";
		Text nd = Label("nd", canvas, false);
		nd.text = "nd";
		Text rd = Label("rd", canvas, false);
		rd.text = "rd";
		Text th = Label("th", canvas, false);
		th.text = "th";
		Text totalOpponents = Label("totalopponents", canvas);
		Text playerPosition = Label("PlayerPosition", canvas);
		Text positionPopup = Label("PositionPopup", canvas);
		Text wrongWay = Label("wrong_way", canvas, false);
		wrongWay.text = "WRONG WAY";
		GameObject timerPanel = Make("TimerPanel", canvas);
		Text mins = Label("mins", timerPanel);
		Text secs = Label("secs", timerPanel);
		GameObject boost = Picture("Boost", canvas, false).gameObject;
		GameObject objBoost = Picture("ObjBoost", canvas).gameObject;
		GameObject arrows = Picture("arrows", canvas).gameObject;
		GameObject controlPanels = Picture("ControlPanels", canvas).gameObject;
		GameObject controls = Picture("Controlls", canvas, false).gameObject;
		GameObject racePallet = Make("CurrentRacePallet", canvas, false);
		Text currentRaceNum = Label("CurrentRaceNum", racePallet);

		// The info panel: the starting grid, shown from when the HUD appears until Race.
		GameObject infoPanel = Make("InfoPanel", canvas);
		Text[] gridNames = RaceLabels("GridName", infoPanel, 11);
		Text[] gridCountries = RaceLabels("GridCountry", infoPanel, 11);
		GameObject[] gridSlots = RaceMarkers("GridSlots", infoPanel, 11, false);
		Image tap = Picture("TapToContinue", infoPanel);
		tap.gameObject.AddComponent<tap_to_continue>().val = 1;

		// The countdown light: its fill goes 0, 0.33, 0.66, 0.99 and then starts the race.
		Image signalImage = Picture("Signal", canvas, false);
		signalImage.fillAmount = 0;
		GameObject signal = signalImage.gameObject;
		decrease_fill_amount_in_321 countdown = signal.AddComponent<decrease_fill_amount_in_321>();
		countdown.ist_invoke = 1;
		countdown.canvas_handler = manager;
		countdown.sound_obj = Make("CountdownSound", signal);
		countdown.sound_obj.AddComponent<AudioSource>();

		// The pause panel and its standings, filled by gamemanager.Pause.
		GameObject pausePanel = Make("PausePanel", canvas, false);
		Text[] pauseNames = RaceLabels("PauseName", pausePanel, 11);
		Text[] pauseCountries = RaceLabels("PauseCountry", pausePanel, 11);
		Text[] pauseTimes = RaceLabels("PauseTime", pausePanel, 11);
		GameObject[] pauseMarkers = RaceMarkers("PauseMarker", pausePanel, 10, false);
		GameObject quitPanel = Make("quitPanel", canvas, false);

		// The results panel: the standings that GeneralEndOfRaceCS, Timer and TimeCollection
		// fill, and the eleven ranking rows that show themselves when the panel opens.
		GameObject resultsPanel = Make("ResultsPanel", canvas, false);
		GameObject standings = Make("Standings", resultsPanel);
		Text[] resultNames = RaceLabels("ResultName", standings, 11);
		Text[] resultCountries = RaceLabels("ResultCountry", standings, 11);
		Text[] resultTimes = RaceLabels("ResultTime", standings, 11);
		GameObject[] resultMarkers = RaceMarkers("ResultMarker", standings, 10, false);
		GameObject rows = Make("Rows", resultsPanel);
		for (int i = 0; i < 11; i++)
			BuildRaceResultRow(i, rows, positionHandler);

		// The scene's smaller effect scripts.
		Image brake = Picture("brake", canvas);
		brake.gameObject.AddComponent<fadout>().change = 1;
		Blinking blinking = brake.gameObject.AddComponent<Blinking>();
		blinking.change = 2;
		blinking.enabled = false;
		Picture("GlowImage", canvas).gameObject.AddComponent<fade_inout_const>().val = 1;
		Cross_Status_report crossStatus = Make("CrossStatus", canvas).AddComponent<Cross_Status_report>();
		crossStatus.crossed_by = Label("crossed_by", crossStatus.gameObject);
		crossStatus.cross_this = Label("cross_this", crossStatus.gameObject);
		crossStatus.distt = Label("distt", crossStatus.gameObject);
		GameObject sign = Make("SpinningSign");
		sign.transform.position = new Vector3(RaceTrackRadius + 20, 6, 20);
		sign.AddComponent<RotationHelper>().multiplier = 3;
		BuildRaceWalkers();
		BuildRaceIntroRider();
		start_moving startMoving = Make("StartMoving").AddComponent<start_moving>();
		startMoving.opponents_bikes = rivalBikes;
		startMoving.position_handler = positionHandler;

		// The manager's scripts.
		gamemanager game = manager.AddComponent<gamemanager>();
		Timer timer = manager.AddComponent<Timer>();
		timer.enabled = false;
		GeneralEndOfRaceCS endOfRace = manager.AddComponent<GeneralEndOfRaceCS>();
		how_many_enemies enemies = manager.AddComponent<how_many_enemies>();
		set_positions_at_start startPositions = manager.AddComponent<set_positions_at_start>();
		position_determiner determiner = manager.AddComponent<position_determiner>();

		game.currentlap = currentLap;
		game.totallaps = totalLaps;
		game.totalopponents = totalOpponents;
		game.currentpos = currentPos;
		game.enemypos = Label("enemypos", canvas);
		game.enemypos2 = Label("enemypos2", canvas);
		game.CoinsText = Label("CoinsText", canvas);
		game.allbikes = rivals;
		game.st = st.gameObject;
		game.nd = nd.gameObject;
		game.rd = rd.gameObject;
		game.th = th.gameObject;
		game.quitPanel = quitPanel;
		game.myTime = timer;
		game.number_of_laps = 1;
		game.lapgameobject = lapLabel.gameObject;
		game.lspps = lapsPanel;
		game.Boost = boost;
		game.InfoPanel = infoPanel;
		game.Controlls = controls;
		game.CameraActive = introCamera;
		game.MainCam = mainCamera;
		game.Canvas = canvas;
		game.PausePanel = pausePanel;
		game.arrows = arrows;
		game.Signal = signal;
		game.positionPoint = pauseMarkers;
		game.PlayersName = pauseNames;
		game.CountryName = pauseCountries;
		game.Timer = pauseTimes;
		game.PositionsPlayers = gridNames;
		game.startCountryName = gridCountries;
		game.ControlPanels = controlPanels;
		game.oPponentsBikes = rivals;
		game.posObjects = gridSlots;
		game.ObjBoost = objBoost;

		timer.gameTime = 0;
		timer.mins = mins;
		timer.secs = secs;
		timer.positionPoint = resultMarkers;
		timer.PlayersName = resultNames;
		timer.CountryName = resultCountries;
		timer.dn = new Text[0];
		timer.completePanels = resultsPanel;
		timer.ControlPanels = controlPanels;
		timer.arrows = arrows;
		timer.game = game;

		endOfRace.positionPoint = resultMarkers;
		endOfRace.PlayersName = resultNames;
		endOfRace.CountryName = resultCountries;
		endOfRace.Timer = resultTimes;
		endOfRace.completePanels = resultsPanel;
		endOfRace.ControlPanels = controlPanels;
		endOfRace.CameraFinish = finishCamera;
		endOfRace.myTime = timer;

		enemies.homove_obj = rivals;
		enemies.stand = new GameObject[0];
		enemies.enemy_count = 2;
		enemies.total_oppoenets_in_ui = totalOpponents;

		GameObject[] allBikes = new GameObject[11];
		rivals.CopyTo(allBikes, 0);
		allBikes[10] = player;
		startPositions.all_bikes = allBikes;
		startPositions.player_pos = playerPosition;
		startPositions.obj_with_position_handler_Script = positionHandler;
		startPositions.current_race_pallet = racePallet;
		startPositions.current_race_num = currentRaceNum;

		// The older ranking script, replaced by set_positions: it stays in the scene switched
		// off, since with all ten rivals listed its Start only fits a race of ten or more.
		GameObject[] byNumber = new GameObject[10];
		for (int i = 0; i < 10; i++)
			byNumber[i] = rivals[9 - i];
		determiner.opponents = byNumber;
		determiner.player = player;
		determiner.player_pos = playerPosition;
		determiner.pos = new GameObject[0];
		determiner.enabled = false;

		set_positions ranking = positionHandler.AddComponent<set_positions>();
		ranking.all_bikes = new GameObject[0];
		ranking.eleminated_bikes = new GameObject[0];
		ranking.pos = new GameObject[0];
		ranking.player_pos = playerPosition;
		ranking.pos_popup = positionPopup.gameObject;

		progress.waypoint_parent = track;
		progress.wrong_way = wrongWay.gameObject;
		progress.cam_handler = manager;
		progress.race_over_obj = finishLine;
		progress.current_waypoint = track.transform.GetChild(0).gameObject;
		progress.threshold = 10;
		progress.total_waypoints = track.transform.childCount;
		progress.current_lap_text = currentLap;

		timeCollection.timerObjects = endOfRace;
		timeCollection.manager = game;
		timeCollection.myTime = timer;
	}

	/// <summary>
	/// The closed track: 40 waypoints, each facing the next, with waypoint 0 on the main straight
	/// where the finish line stands. Corners are named l_l (light left) and s_l (sharp left), and
	/// a kink on the back straight l_r, s_r, l_l and s_l; the rest are named wp and their index.
	/// </summary>
	static GameObject BuildRaceTrack()
	{
		float r = RaceTrackRadius, half = RaceStraightLength / 2, step = RaceStraightLength / RacePointsPerPart;
		Vector3[] points = new Vector3[4 * RacePointsPerPart];
		string[] names = new string[points.Length];
		for (int k = 0; k < RacePointsPerPart; k++)
		{
			float angle = Mathf.Deg2Rad * 180f * k / RacePointsPerPart;
			string corner = k >= 3 && k <= 6 ? "s_l" : "l_l";
			// Main straight, heading +z along x = r.
			points[k] = new Vector3(r, 0, -half + k * step);
			// First half circle, round the +z end.
			points[RacePointsPerPart + k] = new Vector3(r * (float)System.Math.Cos(angle), 0, half + r * (float)System.Math.Sin(angle));
			names[RacePointsPerPart + k] = corner;
			// Back straight, heading -z along x = -r, with a kink to the right and back.
			points[2 * RacePointsPerPart + k] = new Vector3(-r - (k == 4 || k == 5 ? 8 : 0), 0, half - k * step);
			// Second half circle, round the -z end.
			points[3 * RacePointsPerPart + k] = new Vector3(r * (float)System.Math.Cos(angle + Mathf.Deg2Rad * 180f), 0, -half + r * (float)System.Math.Sin(angle + Mathf.Deg2Rad * 180f));
			names[3 * RacePointsPerPart + k] = corner;
		}
		names[2 * RacePointsPerPart + 3] = "l_r";
		names[2 * RacePointsPerPart + 4] = "s_r";
		names[2 * RacePointsPerPart + 5] = "l_l";
		names[2 * RacePointsPerPart + 6] = "s_l";

		// Waypoint 0 is the main straight's middle (z = 0), where the finish line stands.
		GameObject track = Make("Track");
		int first = RacePointsPerPart / 2;
		for (int i = 0; i < points.Length; i++)
		{
			int at = (first + i) % points.Length;
			GameObject point = Make(names[at] ?? "wp" + i, track);
			point.transform.position = points[at];
			point.transform.rotation = Quaternion.LookRotation(points[(at + 1) % points.Length] - points[at]);
		}
		return track;
	}

	/// <summary>
	/// Grid slot i, two abreast on the main straight just behind the finish line: slot 0 is the
	/// front left, slot 10 (the player's) the back.
	/// </summary>
	static Vector3 RaceGridSlot(int i)
	{
		return new Vector3(RaceTrackRadius + (i % 2 == 0 ? -3 : 3), 0, -6 - 8 * (i / 2));
	}

	/// <summary>
	/// Rival number n: an inactive root, tagged Opponents, that moves on the track with hoMove,
	/// and its first child "Bike" with the rider's scripts. The Bikes of "10" and "9" carry the
	/// bike1 and bike2 tags that the finish line's TimeCollection looks for.
	/// </summary>
	static GameObject BuildRaceRival(int n, GameObject track, Vector3 position)
	{
		GameObject rival = Make(n.ToString(), null, false);
		rival.tag = "Opponents";
		rival.transform.position = position;
		hoMove move = rival.AddComponent<hoMove>();
		move.pathContainer = track;
		move.speed = 0;
		move.currentPoint = 0;
		rival.AddComponent<get_covered_waypoints>();
		rival.AddComponent<get_covered_laps>();
		rival.AddComponent<get_bike_num>().bike_num = n;
		rival.AddComponent<either_eliminated_or_not>();

		GameObject bike = Make("Bike", rival);
		if (n == 10)
			bike.tag = "bike1";
		else if (n == 9)
			bike.tag = "bike2";
		BuildRaceRider(bike);
		bike.AddComponent<enemy_colission_detection>();
		opponent_sound sound = bike.AddComponent<opponent_sound>();
		sound.Engine_sound_obj = Make("EngineSound", bike);
		sound.Engine_sound_obj.AddComponent<AudioSource>();
		sound.action_sound = Make("ActionSound", bike);
		sound.action_sound.AddComponent<AudioSource>();
		sound.clip = new[] { new AudioClip { name = "crash" }, new AudioClip { name = "skid" } };
		sound.game_play_sound = Make("GamePlaySound", bike);
		sound.game_play_sound.AddComponent<AudioSource>();
		sound.game_play_clip = new[] { new AudioClip { name = "overtake" }, new AudioClip { name = "horn" } };
		bike.AddComponent<Rigidbody>();
		return rival;
	}

	/// <summary>
	/// What Show_turning_heavy needs on a bike: itself (switched off until the race starts it),
	/// a BoxCollider (off until the slow_run animation starts), the rider's Animation with its
	/// three clips, a brake light and the speed ranges, element 0 of each.
	/// </summary>
	static Show_turning_heavy BuildRaceRider(GameObject bike)
	{
		Show_turning_heavy turning = bike.AddComponent<Show_turning_heavy>();
		turning.enabled = false;
		bike.AddComponent<BoxCollider>().enabled = false;
		GameObject rider = Make("rider", bike);
		Animation animation = rider.AddComponent<Animation>();
		animation["start_run"].length = 1.5f;
		animation["slow_run"].length = 1;
		animation["back_to_bike"].length = 2;
		turning.anim_obj = rider;
		turning.brakeLight = Make("BrakeLight", bike).AddComponent<Light>();
		turning.brakeLight.intensity = 0;
		turning.play_anim_normal = true;
		turning.maxSpeed = 30;
		turning.maxAcc = 6;
		turning.sharpSpeed = 14;
		turning.random_speed = new[] { new Vector2(20, 30) };
		turning.random_acc = new[] { new Vector2(4, 6) };
		turning.random_sharp_speed = new[] { new Vector2(12, 16) };
		turning.random_sharp_de_acc = new[] { new Vector2(6, 10) };
		turning.random_light_speed = new[] { new Vector2(16, 22) };
		turning.random_light_acc = new[] { new Vector2(4, 6) };
		turning.random_error = new[] { new Vector2(0, 0.5f) };
		return turning;
	}

	/// <summary>The player's bike model, whose skins Select_texture picks at random.</summary>
	static void BuildRacePlayerModel(GameObject player)
	{
		GameObject model = Make("PlayerModel", player);
		Select_texture skins = model.AddComponent<Select_texture>();
		Make("bike_crb", model).AddComponent<Renderer>();
		Make("biker-v3", model).AddComponent<Renderer>();
		skins.bike = new Texture[5];
		for (int i = 0; i < skins.bike.Length; i++)
			skins.bike[i] = new Texture { name = "bike_skin" + i };
		skins.biker = new Texture[10];
		for (int i = 0; i < skins.biker.Length; i++)
			skins.biker[i] = new Texture { name = "biker_skin" + i };
	}

	/// <summary>
	/// Results row i: child 0 the place, 1 the name, 2 the flag, 3 the country and 4 the marker
	/// of the player's row, as show_position_in_canvas reads them.
	/// </summary>
	static void BuildRaceResultRow(int i, GameObject parent, GameObject positionHandler)
	{
		GameObject row = Make("Row" + i, parent);
		Label("place", row).text = (i + 1).ToString();
		Label("name", row);
		Make("flag", row);
		Label("country", row);
		Picture("you", row, false);
		show_position_in_canvas show = row.AddComponent<show_position_in_canvas>();
		show.which_pos_to_show = i;
		show.position_obj = positionHandler;
	}

	/// <summary>Two spectators walking round a square path beside the main straight.</summary>
	static void BuildRaceWalkers()
	{
		GameObject path = Make("WalkPath");
		Vector3[] corners = { new Vector3(120, 0, -20), new Vector3(120, 0, 20), new Vector3(135, 0, 20), new Vector3(135, 0, -20) };
		for (int i = 0; i < corners.Length; i++)
			Make(i == corners.Length - 1 ? "last" : "walk" + i, path).transform.position = corners[i];
		for (int i = 0; i < 2; i++)
		{
			GameObject walker = Make("Walker" + (i + 1));
			walker.transform.position = corners[2 * i] + new Vector3(1, 0, 1);
			PatrolBehavior patrol = walker.AddComponent<PatrolBehavior>();
			patrol.wavepoints = path;
			patrol.human = Make("human", walker);
			patrol.patrolPoints = new Transform[0];
			patrol.Speed = 2;
			patrol.patrolWalkSpeed = 2;
		}
	}

	/// <summary>
	/// The intro set piece beside the track: a guide slides along a short diagonal path; a parked
	/// rider (follow_homove_obj) stops it and starts riding when the guide passes it on x, about
	/// 4 s in, after the rivals have taken their boosts. set_bike_to_start_move would stop the
	/// guide past z -80 if the rider did not.
	/// </summary>
	static void BuildRaceIntroRider()
	{
		GameObject path = Make("IntroPath");
		Make("wp0", path).transform.position = new Vector3(-330, 0, 0);
		Make("wp1", path).transform.position = new Vector3(-300, 0, -50);
		Make("wp2", path).transform.position = new Vector3(-270, 0, -100);

		GameObject guide = Make("IntroGuide");
		guide.transform.position = new Vector3(-330, 0, 0);
		hoMove guideMove = guide.AddComponent<hoMove>();
		guideMove.pathContainer = path;
		guideMove.speed = 15;
		guideMove.currentPoint = 1;
		set_bike_to_start_move stopper = guide.AddComponent<set_bike_to_start_move>();
		stopper.greater_this_this = -80;
		stopper.in_negative_values = false;

		GameObject follower = Make("IntroRider");
		follower.transform.position = new Vector3(-300, 0, -30);
		hoMove followerMove = follower.AddComponent<hoMove>();
		followerMove.pathContainer = path;
		followerMove.speed = 0;
		followerMove.currentPoint = 2;
		follow_homove_obj follow = follower.AddComponent<follow_homove_obj>();
		follow.homove_to_follow = guide;
		follow.bike_num = 11;
		BuildRaceRider(Make("Bike", follower));
	}

	static Text[] RaceLabels(string prefix, GameObject parent, int count)
	{
		Text[] labels = new Text[count];
		for (int i = 0; i < count; i++)
			labels[i] = Label(prefix + i, parent);
		return labels;
	}

	/// <summary>RaceMarkers: objects carrying an Image, so that a look at the scene shows them.</summary>
	static GameObject[] RaceMarkers(string prefix, GameObject parent, int count, bool active)
	{
		GameObject[] markers = new GameObject[count];
		for (int i = 0; i < count; i++)
			markers[i] = Picture(prefix + i, parent, active).gameObject;
		return markers;
	}
}
