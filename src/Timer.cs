/*
 * Runs a level clock and, when the round ends, a results screen. Each LateUpdate adds gameTime to
 * the seconds since the level loaded and writes the whole minutes and seconds to two Text labels.
 * When the "mode" pref is 2 and the minute reaches the "min" pref, it hides the controls and
 * schedules CompleteTour two seconds later. CompleteTour takes the finishing place from
 * game.currentpos and the field size from the "opponent" pref, fills the PlayersName and
 * CountryName rows from a fixed table and shows the panel and a place marker. It then calls the
 * ads manager unless "evravex" is 1 and sets Time.timeScale to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using Holoville.HOTween; 
/// <summary>
/// Unity calls OnEnable and LateUpdate on this component. CompleteTour is reached by name through
/// Invoke.
/// </summary>
public class Timer : MonoBehaviour {
	/// <summary>
	/// Seconds since the level loaded plus t. It is recomputed from scratch every LateUpdate, so it
	/// carries nothing from one frame to the next.
	/// </summary>
	private float elapsed;
	/// <summary>
	/// An offset added to the level-load time. OnEnable sets it to 0 and nothing in this class
	/// changes it afterward, so elapsed always equals Time.timeSinceLevelLoad.
	/// </summary>
	private float t;
	/// <summary>
	/// The clock's starting value in seconds, added to the elapsed time on every frame. With 90
	/// here, the labels read 01:30 on the first frame after load.
	/// </summary>
	public float gameTime;

	/// <summary>
	/// Public, but overwritten on every LateUpdate, so a value set from the Inspector or from other
	/// code lasts only until the next frame. The elapsed part only grows, so this value rises
	/// during the level instead of falling toward zero.
	/// </summary>
	public float RemainingTime;
	/// <summary>
	/// Receives the whole minutes of RemainingTime, padded to at least two digits.
	/// </summary>
	public Text mins;
	/// <summary>
	/// Receives the seconds left over after the whole minutes, 0 to 59 for a non-negative clock,
	/// padded to two digits.
	/// </summary>
	public Text secs;
	/// <summary>
	/// Place markers, indexed by finishing place minus one: place "1" uses element 0 and place "10"
	/// uses element 9. CompleteTour only ever activates them, so a marker turned on by an earlier
	/// call stays visible unless other code hides it.
	/// </summary>
	public GameObject[] positionPoint;
	/// <summary>
	/// Result rows, read top to bottom. For n opponents, CompleteTour writes rows 0 to n, so n = 10
	/// needs at least 11 elements. Rows above n are not cleared and keep their earlier text.
	/// </summary>
	public Text[] PlayersName;
	/// <summary>
	/// Each table writes this array over the same index range as PlayersName, so row i of the two
	/// arrays forms one result line.
	/// </summary>
	public Text[] CountryName;
	public Text[] dn;
	/// <summary>
	/// The results panel. CompleteTour activates it before looking at the place text.
	/// </summary>
	public GameObject completePanels;
	/// <summary>
	/// The player controls. Its active state is part of the round-end test in LateUpdate: while it
	/// is inactive, that test fails and no CompleteTour is scheduled.
	/// </summary>
	public GameObject ControlPanels;
	/// <summary>
	/// Hidden together with ControlPanels at round end. Unlike ControlPanels, it plays no part in
	/// the round-end test.
	/// </summary>
	public GameObject arrows;
	/// <summary>
	/// Only game.currentpos.text is used. It supplies the finishing place as a string from "1" to
	/// "11".
	/// </summary>
	public gamemanager game;
	/// <summary>
	/// Whole minutes of RemainingTime, refreshed every LateUpdate and compared with the "min" pref
	/// to decide when the round ends.
	/// </summary>
	public int minutes;
	/// <summary>
	/// Seconds within the current minute, refreshed every LateUpdate alongside minutes.
	/// </summary>
	public int seconds;

	// Use this for initialization
	void Start () {
		
	
	} 
	/// <summary>
	/// Runs each time the component is enabled. Resetting t does not restart the clock, because the
	/// reading still comes from Time.timeSinceLevelLoad. Disabling and re-enabling the component
	/// mid-level therefore continues from the same time.
	/// </summary>
	void OnEnable()
	{
		// t is already 0 by default, so the value of t is the same whether or not this has run.
		t = 0;
	}
	// Update is called once per frame
	void LateUpdate () {
		// LateUpdate runs after every Update in the frame, so the labels reflect the frame's final
		// time. The clock is tied to level load, not to when this component was enabled.
		elapsed = Time.timeSinceLevelLoad + t;
		// Example: gameTime 30 with 95.4 seconds since load gives 125.4.
		RemainingTime = gameTime + elapsed;
		
		
		// elapsed is never negative here, so this clamp matters only for a negative gameTime. With
		// gameTime -10, the labels hold 00:00 for the first ten seconds after load.
		if (RemainingTime < 0)
			RemainingTime = 0;
		
		
		// Continuing the example, 125.4 / 60 = 2.09, which floors to 2. minutes is the value
		// compared with the "min" pref below.
		minutes = Mathf.FloorToInt (RemainingTime / 60);
		// 125.4 - 2 * 60 = 5.4, which floors to 5, so the labels read 02 and 05.
		seconds = Mathf.FloorToInt (RemainingTime - minutes * 60);
		int cents = Mathf.FloorToInt (RemainingTime * 100);
		cents -= (seconds * 100);
		
		
		// In "{00:00}", the 00 before the colon is argument index 0 and the 00 after it pads to at
		// least two digits. So 2 shows as 02, while 100 or more shows every digit.
		mins.text = string.Format ("{00:00}",minutes);
		// Same formatting as the minutes label. Since seconds stays below 60 for a non-negative
		// clock, this label is always exactly two digits.
		secs.text = string.Format ("{00:00}",seconds);

		// Round end applies only when the "mode" pref is 2 and the shown minute equals the "min"
		// pref. The controls are hidden below, so one CompleteTour Invoke is queued, and another
		// only if something shows the controls again within that minute.
		if(PlayerPrefs.GetInt("mode") == 2 && PlayerPrefs.GetInt("min") == minutes && ControlPanels.activeSelf)
		{
			// Example with "min" at 3: if gameTime is 0, the test first passes once the clock
			// reaches 180 seconds. If gameTime is 200, it passes on the first frame, because
			// minutes already equals 3. If gameTime is 250, minutes starts at 4 and, since the
			// clock only rises, never equals 3. A missing "mode" key reads as 0, so the round does
			// not end this way unless that pref is 2.
			ControlPanels.SetActive(false);
			// Both objects are hidden before the two-second wait, so the player has no controls
			// between the trigger and the results panel.
			arrows.SetActive(false);

			// The Invoke delay runs in scaled time.
			Invoke ("CompleteTour", 2);
		}

	}
	/// <summary>
	/// Invoke finds this method by its name as a string, so renaming it leaves that call with
	/// nothing to run. The outer chain selects on the place text and the inner chains on the
	/// "opponent" count. An "opponent" value outside 1 to 10 writes no rows, and that includes 0
	/// when the key is missing. In that case the panel, marker, ad check and pause still happen.
	/// </summary>
	public void CompleteTour()
	{
		// Because the panel is shown before any lookup, a place text outside "1" to "11" still
		// opens it. The rows then keep whatever text they showed before.
		completePanels.SetActive(true);
		// Every branch that sets a positionPoint marker does so unconditionally.
		if(game.currentpos.text == "1")
		{

			// Place "1": every table in this branch puts the "Guest" entry at index 0, the top
			// row. GetInt is called again for each else-if, and a missing key returns 0, which
			// matches none of the tests.
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				// Some tables write rows out of index order, as here with row 1 before row 0.
				// Order does not matter, because each assignment targets a fixed index and each
				// index is set once per table.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				// Two opponents give three rows, indices 0 to 2, in both arrays.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "China";

			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				// print is MonoBehaviour.print, which only writes to the Unity console and has no
				// effect on the results.
				print("here");
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Sims";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
				// Four opponents give five rows, indices 0 to 4. Only the .text of each label
				// changes; any other label setting is left as it was.
				PlayersName[0].text = "Guest";
				PlayersName[1].text = "Nami";
				PlayersName[2].text = "John";
				PlayersName[3].text = "ani";
				PlayersName[4].text = "Atom";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
			}
			else if(PlayerPrefs.GetInt("opponent") == 5)
			{
				// Rows above the opponent count are not cleared. For example, after a ten-opponent
				// result, a later five-opponent result in the same scene leaves rows 6 to 10 with
				// their earlier text.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Maow";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "Cena";
				PlayersName[5].text = "Sims";
				PlayersName[0].text = "Guest";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				// Six opponents give seven rows, indices 0 to 6.
				PlayersName[1].text = "Imran";
				PlayersName[2].text = "Gami";
				PlayersName[3].text = "Kumar";
				PlayersName[4].text = "James";
				PlayersName[5].text = "Mocab";
				PlayersName[6].text = "Imran";
				PlayersName[0].text = "Guest";
				CountryName[0].text = "America";
				CountryName[1].text = "Pak";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Iran";
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				// The CountryName writes in this table start at index 5 and jump around. Each
				// index from 0 to 7 is still written exactly once.
				PlayersName[1].text = "Evravex";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Cheng";
				PlayersName[3].text = "Rakesh";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Jonson";
				PlayersName[6].text = "Jaseb";
				PlayersName[7].text = "Evsanor";
				CountryName[5].text = "France";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[7].text = "Italy";
				CountryName[6].text = "Iran";
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Eight opponents give nine rows, indices 0 to 8, so both arrays need at least
				// nine elements for this table.
				PlayersName[1].text = "Rakesh";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Gueta";
				PlayersName[4].text = "Johny";
				PlayersName[5].text = "Guptil";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Sims";
				PlayersName[8].text = "Asads";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Iran";
				CountryName[7].text = "Dubai";
				CountryName[8].text = "Dubai";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Nine opponents give ten rows, 0 to 9. Index 10, if the arrays have one, keeps
				// its previous text.
				PlayersName[1].text = "Guptil";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Johny";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Sims";
				PlayersName[6].text = "Johns";
				PlayersName[7].text = "Meti";
				PlayersName[8].text = "Johsip";
				PlayersName[9].text = "Melderen";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Iran";
				CountryName[7].text = "England";
				CountryName[8].text = "Belgium";
				CountryName[9].text = "Belgium";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// This is the largest table: eleven rows, indices 0 to 10. If either array is
				// shorter than 11, an IndexOutOfRangeException stops the method partway through,
				// after some rows are written and before the marker, ad check and pause.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Johns";
				PlayersName[3].text = "Geeta";
				PlayersName[4].text = "Jimmy";
				PlayersName[5].text = "Noyty";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Asfand";
				PlayersName[8].text = "Raja";
				PlayersName[9].text = "Malik";
				PlayersName[10].text = "Shah";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Iran";
				CountryName[7].text = "Iran";
				CountryName[9].text = "England";
				CountryName[8].text = "Belgium";
				CountryName[10].text = "Belgium";
			}
			// In this branch the marker is set after the table, while most branches set it first.
			// The whole method runs in one call, so the order makes no visible difference.
			positionPoint[0].SetActive (true);
			// This check only logs. The ad call itself is in the shared tail at the end of the
			// method, which reads the same pref again.
			if(PlayerPrefs.GetInt("evravex") != 1)
			{
				print ("PauseAds");
			}
		}
		else if(game.currentpos.text == "2")
		{
			// Place "2": every table in this branch puts the "Guest" entry at index 1, the second
			// row. The marker is activated before the table, so it is on even when no opponent
			// count matches.
			positionPoint[1].SetActive(true);
			// This covers the same ten opponent counts as place "1", with different row contents.
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				CountryName[0].text = "Pakistan";
				CountryName[1].text = "America";
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				// Three rows, indices 0 to 2, written in order for both arrays.
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Jimmy";
				CountryName[0].text = "Iran";
				CountryName[1].text = "America";
				CountryName[2].text = "China";
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				print ("here");
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Sims";
				CountryName[0].text = "Malaysia";
				CountryName[1].text = "America";
				CountryName[2].text = "China";
				CountryName[3].text = "Indoneshia";
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Johnson";
				PlayersName[3].text = "Geeta";
				PlayersName[4].text = "Atom";
				CountryName[0].text = "England";
				CountryName[1].text = "America";
				CountryName[2].text = "China";
				CountryName[3].text = "Belgium";
				CountryName[4].text = "Spain";
			}
			else if(PlayerPrefs.GetInt("opponent") == 5)
			{
				// Index 2 of PlayersName is written last here. Every index from 0 to 5 still
				// receives exactly one value.
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Martin";
				PlayersName[5].text = "Beli";
				PlayersName[2].text = "Bomb";
				CountryName[0].text = "Germany";
				CountryName[1].text = "America";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Italy";
				CountryName[5].text = "Spain";
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				// Seven rows, 0 to 6, with PlayersName index 2 and CountryName index 5 filled out
				// of order.
				PlayersName[0].text = "Johnny";
				PlayersName[1].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guptil";
				PlayersName[5].text = "Jack";
				PlayersName[6].text = "Ali";
				PlayersName[2].text = "Imran";
				CountryName[0].text = "Indoneshia";
				CountryName[1].text = "America";
				CountryName[2].text = "China";
				CountryName[3].text = "Pakistan";
				CountryName[4].text = "Spain";
				CountryName[6].text = "France";
				CountryName[5].text = "Belgaria";
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				// Eight rows, indices 0 to 7, written in order in both arrays.
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Jack";
				PlayersName[3].text = "Raki";
				PlayersName[4].text = "Rony";
				PlayersName[5].text = "Imran";
				PlayersName[6].text = "Ali";
				PlayersName[7].text = "Evsanor";
				CountryName[0].text = "China";
				CountryName[1].text = "America";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Dubai";
				CountryName[7].text = "Iran";
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Nine rows, indices 0 to 8. Both arrays must reach index 8.
				PlayersName[0].text = "Ami";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Betas";
				PlayersName[3].text = "Vena";
				PlayersName[4].text = "Jonis";
				PlayersName[5].text = "Martin";
				PlayersName[6].text = "Kathy";
				PlayersName[7].text = "Melderen";
				PlayersName[8].text = "Evravex";
				CountryName[0].text = "Rusia";
				CountryName[1].text = "America";
				CountryName[2].text = "Germany";
				CountryName[3].text = "England";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Australia";
				CountryName[7].text = "Iran";
				CountryName[8].text = "Syria";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Ten rows, indices 0 to 9, with "Guest" at index 1 as in the rest of this branch.
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Johny";
				PlayersName[3].text = "Gueta";
				PlayersName[4].text = "Jims";
				PlayersName[5].text = "Gain";
				PlayersName[6].text = "Johna";
				PlayersName[7].text = "Metal";
				PlayersName[8].text = "Pheta";
				PlayersName[9].text = "Melderen";
				CountryName[0].text = "Germany";
				CountryName[1].text = "America";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Iran";
				CountryName[7].text = "Iraq";
				CountryName[8].text = "England";
				CountryName[9].text = "Dubai";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, indices 0 to 10. CountryName index 9 is written before 7 and 8, but
				// each index is set once.
				PlayersName[0].text = "James";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Timmy";
				PlayersName[4].text = "Nani";
				PlayersName[5].text = "Martin";
				PlayersName[6].text = "Mekal";
				PlayersName[7].text = "Spara";
				PlayersName[8].text = "King";
				PlayersName[9].text = "Nothy";
				PlayersName[10].text = "Mena";
				CountryName[0].text = "Pakistan";
				CountryName[1].text = "America";
				CountryName[2].text = "China";
				CountryName[3].text = "India";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Iran";
				CountryName[9].text = "Iraq";
				CountryName[7].text = "England";
				CountryName[8].text = "Belgium";
				CountryName[10].text = "Brazil";
			}
			// This only logs. When "evravex" is not 1, both this line and the line in the shared
			// tail are printed.
			if(PlayerPrefs.GetInt("evravex") != 1)
			{
				print ("pauses");
			}
			// Logged on every pass through this branch, whatever the prefs hold.
			print("second");
		}
		else if(game.currentpos.text == "3")
		{
			// Place "3": with one opponent the "Guest" entry is at index 0, because a two-row list
			// has no index 2. With two to ten opponents it is at index 2.
			positionPoint[2].SetActive(true);
			// One opponent gives two rows, 0 and 1.
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				// From here on, rows 0 to 2 are written out of order and "Guest" sits at index 2.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "Martin";
				CountryName[2].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[0].text = "China";
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "Jimmy";
				PlayersName[3].text = "Sims";
				CountryName[2].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[0].text = "China";
				CountryName[3].text = "India";
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
				// Five rows, 0 to 4. CountryName index 4 is written before index 3.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "John";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Atom";
				CountryName[2].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[0].text = "China";
				CountryName[4].text = "India";
				CountryName[3].text = "Rusia";
			}
			else if(PlayerPrefs.GetInt("opponent") == 5)
			{
				// Six rows, 0 to 5.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Nena";
				PlayersName[5].text = "Metal";
				PlayersName[0].text = "Bomb";
				CountryName[2].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[0].text = "China";
				CountryName[4].text = "Korea";
				CountryName[5].text = "Japan";
				CountryName[3].text = "India";
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				// Seven rows, 0 to 6, with CountryName index 3 written first.
				PlayersName[1].text = "Jimmy";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Nani";
				PlayersName[5].text = "John";
				PlayersName[6].text = "Queen";
				PlayersName[0].text = "Imran";
				CountryName[3].text = "India";
				CountryName[2].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[0].text = "China";
				CountryName[4].text = "Germany";
				CountryName[5].text = "France";
				CountryName[6].text = "Japan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				// Eight rows, 0 to 7, with both arrays written out of index order.
				PlayersName[1].text = "Johny";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "Sim";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Jacob";
				PlayersName[5].text = "Evravex";
				PlayersName[6].text = "Melderen";
				PlayersName[7].text = "Evsanor";
				CountryName[2].text = "America";
				CountryName[1].text = "Rusia";
				CountryName[3].text = "Japan";
				CountryName[0].text = "England";
				CountryName[4].text = "Mexico";
				CountryName[5].text = "Panama";
				CountryName[6].text = "Dubai";
				CountryName[7].text = "Spain";
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Nine rows, 0 to 8. The arrays need at least nine elements.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "Johhny";
				PlayersName[3].text = "Metal";
				PlayersName[4].text = "Maria";
				PlayersName[5].text = "Methol";
				PlayersName[6].text = "Kings";
				PlayersName[7].text = "Ghazab";
				PlayersName[8].text = "Melderen";
				CountryName[2].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[3].text = "China";
				CountryName[0].text = "Japan";
				CountryName[4].text = "Korea";
				CountryName[5].text = "Spain";
				CountryName[6].text = "Iraq";
				CountryName[7].text = "Iran";
				CountryName[8].text = "Syria";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Ten rows, 0 to 9.
				PlayersName[1].text = "James";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "James";
				PlayersName[3].text = "Johnny";
				PlayersName[4].text = "martin";
				PlayersName[5].text = "Maxwel";
				PlayersName[6].text = "ARTH";
				PlayersName[7].text = "Garvin";
				PlayersName[8].text = "janee";
				PlayersName[9].text = "Meena";
				CountryName[2].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[3].text = "China";
				CountryName[0].text = "England";
				CountryName[4].text = "Korea";
				CountryName[5].text = "India";
				CountryName[6].text = "America";
				CountryName[7].text = "Spain";
				CountryName[8].text = "Germany";
				CountryName[9].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, 0 to 10. As in every ten-opponent table, both arrays must hold at
				// least 11 elements.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "Jims";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Jakson";
				PlayersName[5].text = "Andrew";
				PlayersName[6].text = "Anni";
				PlayersName[7].text = "Mekal";
				PlayersName[8].text = "Jinny";
				PlayersName[9].text = "Teena";
				PlayersName[10].text = "Player2";
				CountryName[2].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[3].text = "Japan";
				CountryName[0].text = "India";
				CountryName[4].text = "Korea";
				CountryName[5].text = "France";
				CountryName[6].text = "America";
				CountryName[7].text = "China";
				CountryName[8].text = "Dubai";
				CountryName[9].text = "Austria";
				CountryName[10].text = "Belgium";
			}
			// This only logs. The ad decision is repeated in the shared tail.
			if(PlayerPrefs.GetInt("evravex") != 1)
			{
				print("fail");
			}
			// Logged on every pass through this branch.
			print("third");
		}
		else if(game.currentpos.text == "4")
		{
			// Place "4": the "Guest" entry is at index 0 for one or two opponents and at index 3
			// for three or more.
			positionPoint[3].SetActive(true);
			// One opponent gives rows 0 and 1.
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				// Two opponents give rows 0 to 2, with "Guest" still at index 0.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				// Three opponents give four rows, which is the first count where index 3 exists.
				PlayersName[1].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[0].text = "Sims";
				CountryName[3].text = "America";
				CountryName[1].text = "Rusia";
				CountryName[2].text = "Korea";
				CountryName[0].text = "Japan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
				// Five rows, 0 to 4.
				PlayersName[0].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[2].text = "Johny";
				PlayersName[1].text = "Arth";
				PlayersName[4].text = "Atom";
				CountryName[3].text = "America";
				CountryName[1].text = "England";
				CountryName[0].text = "France";
				CountryName[2].text = "Russia";
				CountryName[4].text = "Italy";
			}
			else if(PlayerPrefs.GetInt("opponent") == 5)
			{
				// Six rows, 0 to 5, with PlayersName index 2 written first.
				PlayersName[2].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[1].text = "Johny";
				PlayersName[4].text = "Atom";
				PlayersName[5].text = "Martin";
				PlayersName[0].text = "Meera";
				CountryName[3].text = "America";
				CountryName[1].text = "Korea";
				CountryName[0].text = "Pakistan";
				CountryName[2].text = "Spain";
				CountryName[4].text = "Italy";
				CountryName[5].text = "Europe";
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				// Seven rows, 0 to 6.
				PlayersName[1].text = "Martin";
				PlayersName[3].text = "Guest";
				PlayersName[2].text = "John";
				PlayersName[4].text = "Meera";
				PlayersName[5].text = "Johny";
				PlayersName[6].text = "Aqib";
				PlayersName[0].text = "Imran";
				CountryName[0].text = "Italy";
				CountryName[1].text = "China";
				CountryName[2].text = "Dubai";
				CountryName[3].text = "America";
				CountryName[4].text = "Spain";
				CountryName[5].text = "France";
				CountryName[6].text = "Own";
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				// Eight rows, 0 to 7.
				PlayersName[1].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[2].text = "Kiims";
				PlayersName[0].text = "Melderen";
				PlayersName[4].text = "Johnson";
				PlayersName[5].text = "Getar";
				PlayersName[6].text = "Martin";
				PlayersName[7].text = "Evsanor";
				CountryName[0].text = "America";
				CountryName[1].text = "France";
				CountryName[2].text = "China";
				CountryName[3].text = "America";
				CountryName[4].text = "Japan";
				CountryName[5].text = "Korea";
				CountryName[6].text = "Italy";
				CountryName[7].text = "india";
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Nine rows, 0 to 8.
				PlayersName[1].text = "James";
				PlayersName[0].text = "Kuamr";
				PlayersName[2].text = "Mekal";
				PlayersName[3].text = "Guest";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Guptil";
				PlayersName[6].text = "Arth";
				PlayersName[7].text = "Martin";
				PlayersName[8].text = "Asads";
				CountryName[0].text = "America";
				CountryName[1].text = "Italy";
				CountryName[2].text = "Pakistan";
				CountryName[3].text = "America";
				CountryName[4].text = "Japan";
				CountryName[5].text = "Korea";
				CountryName[6].text = "Indone";
				CountryName[7].text = "Maly";
				CountryName[8].text = "Belgium";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Ten rows, 0 to 9.
				PlayersName[1].text = "Martin";
				PlayersName[0].text = "Arth";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[4].text = "Mekal";
				PlayersName[5].text = "Kuamr";
				PlayersName[6].text = "James";
				PlayersName[7].text = "Rusa";
				PlayersName[8].text = "Maria";
				PlayersName[9].text = "Melderen";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Italy";
				CountryName[3].text = "America";
				CountryName[4].text = "France";
				CountryName[5].text = "Germany";
				CountryName[6].text = "Spian";
				CountryName[7].text = "Maly";
				CountryName[8].text = "Indo";
				CountryName[9].text = "China";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, 0 to 10.
				PlayersName[1].text = "James";
				PlayersName[0].text = "Jakson";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Guest";
				PlayersName[4].text = "Kimas";
				PlayersName[5].text = "Katty";
				PlayersName[6].text = "Mandia";
				PlayersName[7].text = "Nelson";
				PlayersName[8].text = "Arth";
				PlayersName[9].text = "Mertia";
				PlayersName[10].text = "Martin";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "India";
				CountryName[3].text = "America";
				CountryName[4].text = "France";
				CountryName[5].text = "Italy";
				CountryName[6].text = "Spain";
				CountryName[7].text = "China";
				CountryName[8].text = "China";
				CountryName[9].text = "Japan";
				CountryName[10].text = "Maly";
			}
			// This only logs.
			if(PlayerPrefs.GetInt("evravex") != 1)
			{
				print("fail");
			}
			// print with an empty string still adds an entry to the console.
			print ("");
		}
		else if(game.currentpos.text == "5")
		{
			// Place "5": the "Guest" entry is at index 0 for one to three opponents and at index 4
			// from four opponents on.
			positionPoint[4].SetActive(true);
			// One opponent gives rows 0 and 1.
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				// Two opponents give rows 0 to 2.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				// Three opponents give rows 0 to 3, with "Guest" still at index 0.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Sims";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Pakistan";
				CountryName[3].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
				// Four opponents give five rows, the first count where index 4 exists.
				PlayersName[0].text = "Johnny";
				PlayersName[1].text = "Martin";
				PlayersName[2].text = "John";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Guest";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "France";
				CountryName[3].text = "China";
				CountryName[4].text = "America";
			}
			else if(PlayerPrefs.GetInt("opponent") == 5)
			{
				// Six rows, 0 to 5, with PlayersName index 0 written after 1 to 4.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guptil";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "Guest";
				PlayersName[0].text = "Nelson";
				PlayersName[5].text = "Atom";
				CountryName[0].text = "America";
				CountryName[1].text = "China";
				CountryName[2].text = "France";
				CountryName[3].text = "Italy";
				CountryName[4].text = "Spain";
				CountryName[5].text = "Korea";
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				// Seven rows, 0 to 6.
				PlayersName[1].text = "John";
				PlayersName[2].text = "James";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "Jakson";
				PlayersName[6].text = "Andrew";
				PlayersName[0].text = "Imran";
				CountryName[0].text = "America";
				CountryName[1].text = "Russia";
				CountryName[2].text = "France";
				CountryName[3].text = "Pakistan";
				
				CountryName[4].text = "America";
				CountryName[5].text = "Japan";
				CountryName[6].text = "India";
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				// Eight rows, 0 to 7. CountryName index 1 is written last.
				PlayersName[1].text = "Jakson";
				PlayersName[0].text = "Arth";
				PlayersName[2].text = "Imran";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "James";
				PlayersName[6].text = "Andrew";
				PlayersName[7].text = "Evsanor";
				
				CountryName[0].text = "Japan";
				CountryName[2].text = "France";
				CountryName[3].text = "China";
				CountryName[4].text = "America";
				CountryName[5].text = "Korea";
				CountryName[6].text = "Italy";
				CountryName[7].text = "England";
				CountryName[1].text = "Greece";
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Nine rows, 0 to 8, with CountryName written out of order.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Kims";
				PlayersName[2].text = "Imran";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "James";
				PlayersName[6].text = "Andrew";
				PlayersName[7].text = "Evsanor";
				PlayersName[8].text = "evravex";
				
				CountryName[0].text = "China";
				CountryName[2].text = "Japan";
				CountryName[1].text = "Korea";
				CountryName[3].text = "Indo";
				CountryName[4].text = "America";
				CountryName[5].text = "Greece";
				CountryName[6].text = "Germany";
				CountryName[7].text = "India";
				CountryName[8].text = "China";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Ten rows, 0 to 9.
				PlayersName[1].text = "ASston";
				PlayersName[0].text = "Andrew";
				PlayersName[2].text = "James";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "Martin";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Jimmy";
				PlayersName[8].text = "Jakson";
				PlayersName[9].text = "Melderen";
				
				CountryName[0].text = "China";
				CountryName[1].text = "Germany";
				CountryName[2].text = "Greece";
				CountryName[3].text = "Indo";
				CountryName[4].text = "America";
				CountryName[5].text = "Pakistan";
				CountryName[6].text = "Malta";
				CountryName[7].text = "France";
				CountryName[8].text = "Italy";
				CountryName[9].text = "Maly";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, 0 to 10.
				PlayersName[1].text = "Melderen";
				PlayersName[0].text = "Jakson";
				PlayersName[2].text = "Martin";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "Andrew";
				PlayersName[6].text = "John";
				PlayersName[7].text = "ASston";
				PlayersName[8].text = "Nelson";
				PlayersName[9].text = "Mandela";
				PlayersName[10].text = "New";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Pakistan";
				CountryName[3].text = "Pakistan";
				CountryName[4].text = "America";
				CountryName[5].text = "Pakistan";
				CountryName[6].text = "China";
				CountryName[7].text = "Pakistan";
				CountryName[8].text = "France";
				CountryName[9].text = "Pakistan";
				CountryName[10].text = "Pakistan";
			}
			// This only logs.
			if(PlayerPrefs.GetInt("evravex") != 1)
			{
				print("fail");
			}
			// Logged on every pass through this branch.
			print("5th");
		}
		else if(game.currentpos.text == "6")
		{
			// The sixth-place branch has no "evravex" check and no log line. The shared check at
			// the end of the method still runs.
			positionPoint[5].SetActive(true);
			// Place "6": for one to three opponents "Guest" is at index 0, for four opponents it
			// appears at both index 1 and index 3, and from five opponents on it is at index 5.
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				// Two opponents give rows 0 to 2.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				// Three opponents give rows 0 to 3.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Sims";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Pakistan";
				CountryName[3].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
				// Four opponents give five rows, 0 to 4.
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[4].text = "Atom";
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Pakistan";
				CountryName[3].text = "Pakistan";
				CountryName[4].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 5)
			{
				// Five opponents give six rows, the first count where index 5 exists.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Arth";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Jimmy";
				PlayersName[5].text = "Guest";
				PlayersName[0].text = "Morrow";
				CountryName[0].text = "America";
				CountryName[1].text = "India";
				CountryName[2].text = "China";
				CountryName[3].text = "Korea";
				CountryName[4].text = "Pakistan";
				CountryName[5].text = "America";
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				// Seven rows, 0 to 6.
				PlayersName[1].text = "Morrow";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Arth";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "Mekal";
				PlayersName[0].text = "John";
				CountryName[0].text = "Russia";
				CountryName[1].text = "Korea";
				CountryName[2].text = "Italy";
				CountryName[3].text = "France";
				CountryName[4].text = "Pakistan";
				CountryName[5].text = "America";
				CountryName[6].text = "China";
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				// Eight rows, 0 to 7.
				PlayersName[1].text = "Arth";
				PlayersName[0].text = "Jimmy";
				PlayersName[2].text = "Panther";
				PlayersName[3].text = "Morrow";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "James";
				PlayersName[7].text = "Evsanor";
				CountryName[0].text = "America";
				CountryName[1].text = "France";
				CountryName[2].text = "Italy";
				CountryName[3].text = "China";
				CountryName[4].text = "Pakistan";
				CountryName[5].text = "England";
				CountryName[6].text = "India";
				CountryName[7].text = "Germany";
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Nine rows, 0 to 8.
				PlayersName[1].text = "Arth";
				PlayersName[0].text = "Panther";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Morrow";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "James";
				PlayersName[7].text = "Nina";
				PlayersName[8].text = "Evravex";
				
				CountryName[0].text = "Russia";
				CountryName[1].text = "Japan";
				CountryName[2].text = "Italy";
				CountryName[3].text = "France";
				CountryName[4].text = "Greece";
				CountryName[5].text = "America";
				CountryName[6].text = "Pakistan";
				CountryName[7].text = "Korea";
				CountryName[8].text = "Austria";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Ten rows, 0 to 9.
				PlayersName[1].text = "Evravex";
				PlayersName[0].text = "Nina";
				PlayersName[2].text = "James";
				PlayersName[3].text = "Panther";
				PlayersName[4].text = "Jimmy";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Arth";
				PlayersName[8].text = "JAKSON";
				PlayersName[9].text = "Melderen";
				CountryName[0].text = "America";
				CountryName[1].text = "Russia";
				CountryName[2].text = "China";
				CountryName[3].text = "Greece";
				CountryName[4].text = "Germany";
				CountryName[5].text = "America";
				CountryName[6].text = "Korea";
				CountryName[7].text = "Oman";
				CountryName[8].text = "Belgium";
				CountryName[9].text = "Italy";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, 0 to 10.
				PlayersName[1].text = "Nina";
				PlayersName[0].text = "James";
				PlayersName[2].text = "Panther";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "JAKSON";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Martin";
				PlayersName[8].text = "Guptil";
				PlayersName[9].text = "Geny";
				PlayersName[10].text = "Chinglee";
				CountryName[0].text = "Korea";
				CountryName[1].text = "India";
				CountryName[2].text = "Pakistan";
				CountryName[3].text = "China";
				CountryName[4].text = "Italy";
				CountryName[5].text = "America";
				CountryName[6].text = "Greece";
				CountryName[7].text = "Maly";
				CountryName[8].text = "Indo";
				CountryName[9].text = "Arab";
				CountryName[10].text = "Dubai";
			}
		}

		else if(game.currentpos.text == "7")
		{
			// Place "7" has tables only for six to ten opponents. A field of n opponents has n + 1
			// rows, so seventh place needs at least six opponents. In every table here, "Guest" is
			// at index 6.
			if(PlayerPrefs.GetInt("opponent") == 6)
			{
				PlayersName[1].text = "John";
				PlayersName[2].text = "James";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Martin";
				PlayersName[5].text = "Guptil";
				PlayersName[6].text = "Guest";
				PlayersName[0].text = "Imran";
				CountryName[0].text = "Russia";
				CountryName[1].text = "Italy";
				CountryName[2].text = "France";
				CountryName[3].text = "Germany";
				CountryName[4].text = "Spain";
				CountryName[5].text = "Belgium";
				CountryName[6].text = "America";
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				// Eight rows, 0 to 7. PlayersName index 6 is written before index 5.
				PlayersName[1].text = "John";
				PlayersName[0].text = "James";
				PlayersName[2].text = "Arth";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "Johny";
				PlayersName[6].text = "Guest";
				PlayersName[5].text = "Nelson";
				PlayersName[7].text = "Guptil";
				CountryName[0].text = "England";
				CountryName[1].text = "Korea";
				CountryName[2].text = "France";
				CountryName[3].text = "Italy";
				CountryName[4].text = "Maly";
				CountryName[5].text = "India";
				CountryName[6].text = "America";
				CountryName[7].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Nine rows, 0 to 8.
				PlayersName[1].text = "John";
				PlayersName[0].text = "James";
				PlayersName[2].text = "Arth";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "Johny";
				PlayersName[5].text = "Nelson";
				PlayersName[6].text = "Guest";
				PlayersName[7].text = "Guptil";
				PlayersName[8].text = "evravex";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Pakistan";
				CountryName[3].text = "Pakistan";
				CountryName[4].text = "Pakistan";
				CountryName[5].text = "Pakistan";
				CountryName[6].text = "America";
				CountryName[7].text = "Pakistan";
				CountryName[8].text = "Pakistan";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Ten rows, 0 to 9.
				PlayersName[1].text = "Guptil";
				PlayersName[0].text = "Nelson";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "James";
				PlayersName[5].text = "Johny";
				PlayersName[6].text = "Guest";
				PlayersName[7].text = "Nela";
				PlayersName[8].text = "Andrew";
				PlayersName[9].text = "Melderen";
				CountryName[0].text = "America";
				CountryName[1].text = "Indo";
				CountryName[2].text = "Korea";
				CountryName[3].text = "Belgium";
				CountryName[4].text = "France";
				CountryName[5].text = "China";
				CountryName[6].text = "America";
				CountryName[7].text = "Italy";
				CountryName[8].text = "Spain";
				CountryName[9].text = "Greece";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, 0 to 10.
				PlayersName[1].text = "Andrew";
				PlayersName[0].text = "Nela";
				PlayersName[2].text = "Johny";
				PlayersName[3].text = "Arth";
				PlayersName[5].text = "Guptil";
				PlayersName[4].text = "Nelson";
				PlayersName[6].text = "Guest";
				PlayersName[7].text = "Grew";
				PlayersName[8].text = "Brown";
				PlayersName[9].text = "Lynn";
				PlayersName[10].text = "Maxwel";
				CountryName[0].text = "America";
				CountryName[1].text = "Russia";
				CountryName[2].text = "Italy";
				CountryName[3].text = "Korea";
				CountryName[4].text = "Japan";
				CountryName[5].text = "China";
				CountryName[6].text = "America";
				CountryName[7].text = "Indo";
				CountryName[8].text = "Maly";
				CountryName[9].text = "India";
				CountryName[10].text = "Dubai";
			}
			
			
			// Activated after the inner chain, whatever the opponent count. Like place "6", this
			// branch has no "evravex" log of its own.
			positionPoint[6].SetActive(true);
		}
		else if(game.currentpos.text == "8")
		{
			// Place "8" has tables only for seven to ten opponents, and each puts "Guest" at index
			// 7. Other counts write no rows, but the marker is still activated below.
			if(PlayerPrefs.GetInt("opponent") == 7)
			{
				PlayersName[1].text = "Arth";
				PlayersName[0].text = "Guptil";
				PlayersName[2].text = "Gawar";
				PlayersName[3].text = "Jaani";
				PlayersName[4].text = "James";
				PlayersName[5].text = "Manela";
				PlayersName[6].text = "Arjun";
				PlayersName[7].text = "Guest";
				CountryName[0].text = "India";
				CountryName[1].text = "Pakistan";
				CountryName[2].text = "Belgium";
				CountryName[3].text = "France";
				CountryName[4].text = "Korea";
				CountryName[5].text = "Germany";
				CountryName[6].text = "Italy";
				CountryName[7].text = "America";
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Nine rows, 0 to 8.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Kims";
				PlayersName[2].text = "Katty";
				PlayersName[3].text = "Nelson";
				PlayersName[4].text = "Mandia";
				PlayersName[5].text = "Meera";
				PlayersName[6].text = "James";
				PlayersName[7].text = "Guest";
				PlayersName[8].text = "Evravex";
				CountryName[0].text = "America";
				CountryName[1].text = "Italy";
				CountryName[2].text = "Spain";
				CountryName[3].text = "Japan";
				CountryName[4].text = "China";
				CountryName[5].text = "Germany";
				CountryName[6].text = "Indo";
				CountryName[7].text = "America";
				CountryName[8].text = "Maly";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Ten rows, 0 to 9.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Meera";
				PlayersName[2].text = "Katty";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Kims";
				PlayersName[5].text = "Mandia";
				PlayersName[6].text = "Johny";
				PlayersName[7].text = "Guest";
				PlayersName[8].text = "kumar";
				PlayersName[9].text = "Melderen";
				CountryName[0].text = "";
				CountryName[1].text = "Pak";
				CountryName[2].text = "Sydney";
				CountryName[3].text = "Ammara";
				CountryName[4].text = "Germany";
				CountryName[5].text = "France";
				CountryName[6].text = "Russia";
				CountryName[7].text = "America";
				CountryName[8].text = "China";
				CountryName[9].text = "Indo";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, 0 to 10.
				PlayersName[1].text = "Cena";
				PlayersName[0].text = "Randy";
				PlayersName[2].text = "BigShow";
				PlayersName[3].text = "Melana";
				PlayersName[4].text = "Sims";
				PlayersName[5].text = "Jackon";
				PlayersName[6].text = "Johnson";
				PlayersName[7].text = "Guest";
				PlayersName[8].text = "Ketta";
				PlayersName[9].text = "Nena";
				PlayersName[10].text = "Arth";
				
				CountryName[0].text = "America";
				CountryName[1].text = "China";
				CountryName[2].text = "Korea";
				CountryName[3].text = "Japan";
				CountryName[4].text = "Greece";
				CountryName[5].text = "France";
				CountryName[6].text = "Italy";
				CountryName[7].text = "America";
				CountryName[8].text = "Pak";
				CountryName[9].text = "India";
				CountryName[10].text = "Dubai";
			}
			// Set after the inner chain, so it is active whether or not a table matched.
			positionPoint[7].SetActive(true);
			// This only logs.
			if(PlayerPrefs.GetInt("evravex") != 1)
			{
				print("fail");
			}
			// Logged on every pass through this branch.
			print ("8th");
		}
		else if(game.currentpos.text == "9")
		{
			// Place "9": the marker is set first, and tables exist only for eight to ten
			// opponents, each with "Guest" at index 8.
			positionPoint[8].SetActive(true);
			if(PlayerPrefs.GetInt("opponent") == 8)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Martin";
				PlayersName[2].text = "Johny";
				PlayersName[3].text = "Mandia";
				PlayersName[4].text = "Nelson";
				PlayersName[5].text = "Kimmy";
				PlayersName[6].text = "Kumar";
				PlayersName[7].text = "Arth";
				PlayersName[8].text = "Guest";
				
				CountryName[0].text = "Greece";
				CountryName[1].text = "Italy";
				CountryName[2].text = "China";
				CountryName[3].text = "England";
				CountryName[4].text = "France";
				CountryName[5].text = "India";
				CountryName[6].text = "Pak";
				CountryName[7].text = "France";
				CountryName[8].text = "America";
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Ten rows, 0 to 9.
				PlayersName[1].text = "Kumar";
				PlayersName[0].text = "Arth";
				PlayersName[2].text = "Nelson";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "Kimmy";
				PlayersName[5].text = "Mandia";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Sammy";
				PlayersName[8].text = "Guest";
				PlayersName[9].text = "Melderen";
				
				CountryName[0].text = "Italy";
				CountryName[1].text = "England";
				CountryName[2].text = "India";
				CountryName[3].text = "Greece";
				CountryName[4].text = "France";
				CountryName[5].text = "Pak";
				CountryName[6].text = "Belgium";
				CountryName[7].text = "America";
				CountryName[8].text = "America";
				CountryName[9].text = "Korea";
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, 0 to 10.
				PlayersName[1].text = "Martin";
				PlayersName[0].text = "Nelson";
				PlayersName[2].text = "Arth";
				PlayersName[3].text = "Mandia";
				PlayersName[4].text = "Kumar";
				PlayersName[5].text = "Kimmy";
				PlayersName[6].text = "John";
				PlayersName[7].text = "King";
				PlayersName[8].text = "Guest";
				PlayersName[9].text = "Naina";
				PlayersName[10].text = "Mano";
				CountryName[0].text = "Korea";
				CountryName[1].text = "Pak";
				CountryName[2].text = "Belgium";
				CountryName[3].text = "France";
				CountryName[4].text = "Greece";
				CountryName[5].text = "England";
				CountryName[6].text = "Italy";
				CountryName[7].text = "Korea";
				CountryName[8].text = "America";
				CountryName[9].text = "China";
				CountryName[10].text = "Indo";
			}
			// This only logs.
			if(PlayerPrefs.GetInt("evravex") != 1)
			{
				print("fail");
			}
			print ("9th");
		}
		else if(game.currentpos.text == "10")
		{
			// Place "10": tables exist only for nine and ten opponents, with "Guest" at index 9 in
			// both. This is the highest marker index any branch uses.
			positionPoint[9].SetActive(true);
			if(PlayerPrefs.GetInt("opponent") == 9)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "James";
				PlayersName[2].text = "Johhny";
				PlayersName[3].text = "Kumar";
				PlayersName[4].text = "Givina";
				PlayersName[5].text = "Arth";
				PlayersName[6].text = "Jakson";
				PlayersName[7].text = "Martin";
				PlayersName[8].text = "King";
				PlayersName[9].text = "Guest";
				CountryName[0].text = "India";
				CountryName[1].text = "Pak";
				CountryName[2].text = "Greece";
				CountryName[3].text = "Indo";
				CountryName[4].text = "Belgium";
				CountryName[5].text = "Maly";
				CountryName[6].text = "Spain";
				CountryName[7].text = "China";
				CountryName[8].text = "Korea";
				CountryName[9].text = "America";
				
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows, 0 to 10.
				PlayersName[1].text = "Jimmy";
				PlayersName[0].text = "Martin";
				PlayersName[2].text = "Guptil";
				PlayersName[3].text = "Sena";
				PlayersName[4].text = "Janny";
				PlayersName[5].text = "Mera";
				PlayersName[6].text = "Melderen";
				PlayersName[7].text = "Jasoph";
				PlayersName[8].text = "John";
				PlayersName[9].text = "Guest";
				PlayersName[10].text = "Nena";
				CountryName[0].text = "China";
				CountryName[1].text = "Korea";
				CountryName[2].text = "Spain";
				CountryName[3].text = "Belgium";
				CountryName[4].text = "Maly";
				CountryName[5].text = "Greece";
				CountryName[6].text = "Pak";
				CountryName[7].text = "England";
				CountryName[8].text = "Oman";
				CountryName[9].text = "America";
				CountryName[10].text = "North";
				
			}
			// This only logs.
			if(PlayerPrefs.GetInt("evravex") != 1)
			{
				print("fail");
			}
			print ("1oth");
		}
		else if(game.currentpos.text == "11")
		{
			// Eleventh place exists only with ten opponents, so this branch has a single table
			// with "Guest" at index 10. == compares whole strings, so "11" is not caught by the
			// "1" branch earlier in the chain. This branch activates no positionPoint element.
			if(PlayerPrefs.GetInt("opponent") == 10)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "mooChi";
				PlayersName[2].text = "Meni";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Guptil";
				PlayersName[5].text = "Martin";
				PlayersName[6].text = "Jacob";
				PlayersName[7].text = "Sims";
				PlayersName[8].text = "Marth";
				PlayersName[9].text = "Johny";
				PlayersName[10].text = "Guest";
				CountryName[0].text = "China";
				CountryName[1].text = "Korea";
				CountryName[2].text = "Spain";
				CountryName[3].text = "Belgium";
				CountryName[4].text = "Maly";
				CountryName[5].text = "Greece";
				CountryName[6].text = "Pak";
				CountryName[7].text = "England";
				CountryName[8].text = "Oman";
				CountryName[9].text = "Korea";
				CountryName[10].text = "America";
			}
			// Logged on every pass through this branch, even when "opponent" is not 10.
			print ("11th");
		}
		// Shared tail for every position: the ad call is made only when "evravex" is not 1, and
		// it comes before the pause below.
		if(PlayerPrefs.GetInt("evravex") != 1)
		{
			// This log line precedes the ad call, so it appears in the console even if the call
			// that follows fails.
			print("timer");
			// A missing "evravex" key reads as 0, so this call happens by default and is skipped
			// only when that pref is exactly 1.
			AdsManager.Instance.ShowUnityAndHeyzap();
		}
		// Runs on every path through the method, including an unmatched place text. Scaled time
		// stops: physics, deltaTime-based movement and pending Invoke calls, including any second
		// CompleteTour queued by LateUpdate, wait until other code sets timeScale above 0 again.
		// LateUpdate itself is still called every frame.
		Time.timeScale = 0;
	}

}
