/*
 * Drives the end-of-race screen. RaceFinished receives a finishing place and hides ControlPanels,
 * then queues CameraEnable 0.2 s later. Without waiting, it writes the race time into Timer, turns
 * on a positionPoint marker, and fills PlayersName and CountryName with a fixed roster chosen by
 * that place and by the opponent count stored in PlayerPrefs. CameraEnable deactivates the active
 * object named "Main Camera", turns on CameraFinish and queues canvasenable 2 s later.
 * canvasenable shows completePanels and, unless a stored flag equals 1, calls
 * AdsManager.Instance.ShowInterstitail. A first-place finish also adds 500 to the stored cash.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Nothing in the class assigns its public fields, so every reference and array must be set from
/// outside before RaceFinished runs. The arrays are read at fixed indexes with no length checks. A
/// missing element throws IndexOutOfRangeException and stops RaceFinished partway through, after
/// the camera step has already been queued.
/// </summary>
public class GeneralEndOfRaceCS : MonoBehaviour {

	/// <summary>
	/// Place markers, indexed by finishing place minus one: place 1 turns on element 0 and place 10
	/// turns on element 9, so ten elements cover every marked place. Place 11 turns none on. This
	/// class only ever switches markers on, so one left active by an earlier call stays visible.
	/// </summary>
	public GameObject[] positionPoint;
	/// <summary>
	/// Racer-name rows of the results table, top row first. Rosters hold one row more than the
	/// opponent count. With ten opponents rows 0 to 10 are written, so the array needs 11 elements.
	/// Rows a branch does not write keep whatever text they already held.
	/// </summary>
	public Text[] PlayersName;
	/// <summary>
	/// Country labels parallel to PlayersName: the same index is the same table row, and the same
	/// branch writes both. It needs the same length as PlayersName for the largest opponent count
	/// in use.
	/// </summary>
	public Text[] CountryName;
	/// <summary>
	/// Only the element for the finishing place (place minus one) receives the time, and the others
	/// are left as they are. Places 1 to 10 use elements 0 to 9, so ten elements are enough. Place
	/// 11 writes no time.
	/// </summary>
	public Text[] Timer;
	/// <summary>
	/// Results panel. Places 2 to 11 activate it directly inside RaceFinished. First place leaves
	/// it to canvasenable, so the first-place panel appears only about 2.2 s after the finish.
	/// </summary>
	public GameObject completePanels ;
	/// <summary>
	/// Hidden at the top of RaceFinished for every place, and hidden again inside places 2 to 11.
	/// This class never turns it back on.
	/// </summary>
	public GameObject ControlPanels;
	/// <summary>
	/// Camera object that CameraEnable activates right after deactivating the object named "Main
	/// Camera". It must be assigned, or CameraEnable throws before queuing the panel step.
	/// </summary>
	public GameObject CameraFinish;

	/// <summary>
	/// Supplies the minutes and seconds shown in the results. They are read at the moment
	/// RaceFinished runs, so the time shown is whatever myTime holds then.
	/// </summary>
	public Timer myTime;
		 
	
	/// <summary>
	/// No setup runs at load. Everything the other methods use comes from the public fields as they
	/// stand when RaceFinished is called.
	/// </summary>
	void Start ()
	{
	}	
	
	
	/// <summary>
	/// Second step of the finish sequence, reached 0.2 s after RaceFinished through Invoke by name.
	/// It is public, so calling it directly also works, but the panel step then still follows 2 s
	/// later.
	/// </summary>
	public void CameraEnable()
	{
		// GameObject.Find matches the exact name and searches only active objects. If no active
		// object is named "Main Camera" (for instance, because this method already ran once), it
		// returns null and SetActive throws. In that case CameraFinish stays off and canvasenable
		// is never queued.
		GameObject.Find("Main Camera").SetActive(false);
	// Switched on only after the old camera is off, so the two cameras are never active together
	// during the swap.
	CameraFinish.SetActive(true);
		// Queues the panel step 2 s later; together with the 0.2 s delay in RaceFinished, that
		// makes about 2.2 s from the finish. Invoke finds the method by its name at run time, so
		// renaming canvasenable without changing this string means the step never runs.
		Invoke("canvasenable", 2f);	
	}
	
	/// <summary>
	/// Last step of the sequence. It shows the results panel and, depending on a stored flag, calls
	/// into AdsManager. It can also be called directly, which skips the camera swap.
	/// </summary>
	public void canvasenable()
	{
		// Places 2 to 11 have already activated this panel, so this line changes the screen only
		// for first place. SetActive(true) on an already active object has no further effect.
		completePanels.SetActive (true);
		
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a fresh install the
		// condition holds and the call below runs. Only a stored value of exactly 1 prevents it.
		if(PlayerPrefs.GetInt("asad")!=1){
			print("copleteeeeee");
			
			// AdsManager.Instance is read at this moment and must not be null, or the call throws.
			// The panel has already been activated above, so it stays visible either way.
			AdsManager.Instance.ShowInterstitail();
		}
	}
	
	/// <summary>
	/// Entry point for a finish. The place is expected to be 1 to 11; any other value only hides
	/// ControlPanels and queues the camera step. The place blocks are separate if statements, but
	/// they compare one value against distinct constants, so at most one runs. Inside a block, the
	/// stored opponent count picks the roster. A count outside 1 to 10 writes no names or
	/// countries, while the time and the marker are still set.
	/// </summary>
	void RaceFinished(int positionFinished)
	{
		
		// The controls disappear at once, while the camera swap waits.
		ControlPanels.SetActive(false);
		// Queued before the place blocks run, so an exception inside a block does not cancel the
		// camera and panel steps. Invoke counts scaled time, so with Time.timeScale at 0 the step
		// waits until time runs again.
		Invoke("CameraEnable", 0.2f);

		 
		// First place. Unlike places 2 to 11, this block neither shows completePanels nor hides
		// ControlPanels a second time, so the panel waits for canvasenable. It is also the only
		// block that changes the stored cash.
		if(positionFinished == 1)
		{
			print("End Of Race With Position 1st");
			// Time shown as minutes, a dot, then seconds padded to two digits. For example, 3
			// minutes 7 seconds shows as "3.07" and 3 minutes 17 seconds as "3.17".
			Timer[0].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			// A missing "cash" key reads as 0, so a first win with nothing saved stores 500, and a
			// saved 1200 becomes 1700. The reward is added once per call, so calling
			// RaceFinished(1) twice adds 1000.
			PlayerPrefs.SetInt("cash",PlayerPrefs.GetInt("cash")+500);
		
			// The stored opponent count picks the roster. Each else-if reads the key again, but
			// nothing between the reads changes it, so all comparisons see the same value. In this
			// block the guest is row 0, which matches first place. For example, three opponents
			// give rows 0 to 3 with the guest on top.
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				// One opponent, two rows: the guest in row 0 and the single opponent in row 1
				// below.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Russia";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Lee";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Russia";		
				CountryName[2].text = "China";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				print("here");
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Sims";
				
				CountryName[0].text = "America";
				CountryName[1].text = "England";		
				CountryName[2].text = "China";		
				CountryName[3].text = "India";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
				// Four opponents, five rows. Rows are written in a different order from branch to
				// branch. Each index is its own Text, so only the last value written to a row
				// counts, not the order of the lines.
				PlayersName[0].text = "Guest";
				PlayersName[1].text = "Nami";
				PlayersName[2].text = "John";
				PlayersName[3].text = "ani";
				PlayersName[4].text = "Atom";
				
				CountryName[0].text = "America";
				CountryName[1].text = "France";		
				CountryName[2].text = "China";		
				CountryName[3].text = "England";		
				CountryName[4].text = "Spain";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 5)
			{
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
				PlayersName[1].text = "Imran";
				PlayersName[2].text = "Gami";
				PlayersName[3].text = "Kumar";
				PlayersName[4].text = "James";
				PlayersName[5].text = "Mocab";
				PlayersName[6].text = "Jakson";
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
				
				PlayersName[1].text = "Asad";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Cheng";
				PlayersName[3].text = "Rakesh";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Jonson";
				PlayersName[6].text = "Jaseb";
				PlayersName[7].text = "Tayyab";
					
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
				
				PlayersName[1].text = "Guptil";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Johny";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Sims";
				PlayersName[6].text = "Johns";
				PlayersName[7].text = "Meti";
				PlayersName[8].text = "Johsip";
				PlayersName[9].text = "Ammar";
					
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
				// Ten opponents, eleven rows: the largest roster. It is why PlayersName and
				// CountryName need 11 elements whenever the stored opponent count can be 10.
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
			// Marker for first place. It is set after the roster here, while most other places set
			// it before; the writes are independent, so the order does not change the result.
			positionPoint[0].SetActive(true);
			// Only logs. The stored flag is acted on in canvasenable, which runs later whatever
			// this branch does.
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("CompleteAd");
			}
			
		}
		// Second place. Marker, time and panel are set first, then the roster with the guest in
		// row 1 and the opponent who finished ahead in row 0.
		if(positionFinished == 2)
		{
			// Element 1 is the marker for second place, following the place-minus-one rule used in
			// every block.
			positionPoint[1].SetActive(true);
			// Same minutes-dot-seconds text as for first place, written to the second-place slot.
			// Text already in the other Timer slots stays.
			Timer[1].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			// Activates the panel at once, about 2.2 s before canvasenable would. ControlPanels
			// was already hidden at the top of RaceFinished, so the next line has no further
			// effect.
			completePanels.SetActive(true);
			ControlPanels.SetActive(false);
			// Guest in row 1 for every opponent count, since even one opponent gives the two rows
			// needed. For example, five opponents give rows 0 to 5 with the guest second.
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				
				CountryName[0].text = "Pakistan";
				CountryName[1].text = "America";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Jimmy";
				
				CountryName[0].text = "Iran";
				CountryName[1].text = "America";		
				CountryName[2].text = "China";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				print("here");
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
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Jack";
				PlayersName[3].text = "Raki";
				PlayersName[4].text = "Rony";
				PlayersName[5].text = "Imran";
				PlayersName[6].text = "Ali";
				PlayersName[7].text = "Tayyab";
				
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
				PlayersName[0].text = "Ami";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Betas";
				PlayersName[3].text = "Vena";
				PlayersName[4].text = "Jonis";
				PlayersName[5].text = "Martin";
				PlayersName[6].text = "Kathy";
				PlayersName[7].text = "Ammar";
				PlayersName[8].text = "Asad";
				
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
				PlayersName[0].text = "John";
				PlayersName[1].text = "Guest";
				PlayersName[2].text = "Johny";
				PlayersName[3].text = "Gueta";
				PlayersName[4].text = "Jims";
				PlayersName[5].text = "Gain";
				PlayersName[6].text = "Johna";
				PlayersName[7].text = "Metal";
				PlayersName[8].text = "Pheta";
				PlayersName[9].text = "Ammar";
				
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
				// Ten opponents in second place: eleven rows, guest in row 1, with rows 2 to 10
				// also written so the full table is replaced.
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
			// Logs only. The stored flag gates nothing here, and the ad decision happens later in
			// canvasenable.
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			// Debug log naming the place, for tracing which block ran.
			print("second");
		}
		// Third place: marker, time and panel first, then the roster. The guest takes row 2 when
		// there are at least two opponents. With one opponent the two-row roster has no row 2, and
		// the guest is row 0.
		if(positionFinished == 3)
		{
			// Marker element 2 for third place.
			positionPoint[2].SetActive(true);
			Timer[2].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			completePanels.SetActive(true);
			ControlPanels.SetActive(false);
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				// Two opponents: three rows, with the guest in row 2 at the bottom. CountryName[2]
				// is written for that same row, so name and label stay aligned.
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
				PlayersName[1].text = "Johny";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "Sim";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Jacob";
				PlayersName[5].text = "Asad";
				PlayersName[6].text = "Ammar";
				PlayersName[7].text = "Tayyab";
				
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
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[0].text = "Johhny";
				PlayersName[3].text = "Metal";
				PlayersName[4].text = "Maria";
				PlayersName[5].text = "Methol";
				PlayersName[6].text = "Kings";
				PlayersName[7].text = "Ghazab";
				PlayersName[8].text = "Ammar";
				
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
				// Ten opponents, eleven rows. The guest is in row 2, and rows 3 to 10 hold the
				// racers who finished behind.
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
			
			
			// Logs only; the flag check that matters runs in canvasenable.
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			print("third");
		}
		// Fourth place. The guest is in row 3 from three opponents up. With one or two opponents
		// the roster has no row 3, and the guest stays in row 0.
		if(positionFinished == 4)
		{
			// Marker element 3, time slot 3: for example, a fourth place reached at 2 minutes 5
			// seconds shows "2.05" in Timer[3].
			positionPoint[3].SetActive(true);
			Timer[3].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			completePanels.SetActive(true);			
			ControlPanels.SetActive(false);
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				// With one opponent (and two, just below) the roster is too short for a row 3, so
				// the guest is written to row 0.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				// Three opponents: four rows, and from here on the guest is in row 3, matching
				// fourth place.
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
				PlayersName[1].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[2].text = "Kiims";
				PlayersName[0].text = "Ammar";
				PlayersName[4].text = "Johnson";
				PlayersName[5].text = "Getar";
				PlayersName[6].text = "Martin";
				PlayersName[7].text = "Tayyab";
				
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
				PlayersName[1].text = "Martin";
				PlayersName[0].text = "Arth";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[4].text = "Mekal";
				PlayersName[5].text = "Kuamr";
				PlayersName[6].text = "James";
				PlayersName[7].text = "Rusa";
				PlayersName[8].text = "Maria";
				PlayersName[9].text = "Ammar";
				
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
				// Ten opponents, eleven rows, guest in row 3. All 11 CountryName slots are written
				// alongside.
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
			// Logs only, like the matching checks in the other place blocks.
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			print("");
		}
		// Fifth place. The guest is in row 4 from four opponents up. With one to three opponents
		// the roster has no row 4, and the guest is row 0.
		if(positionFinished == 5)
		{
			// Marker element 4 and time slot 4 for fifth place.
			positionPoint[4].SetActive(true);
			Timer[4].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			completePanels.SetActive(true);
			ControlPanels.SetActive(false);
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				// One to three opponents: two to four rows, too few for a fifth row, so these
				// rosters put the guest in row 0.
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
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
				// Four opponents: five rows, with the guest in row 4 at the bottom, since
				// finishing fifth of five is last.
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
				PlayersName[1].text = "Jakson";
				PlayersName[0].text = "Arth";
				PlayersName[2].text = "Imran";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "James";
				PlayersName[6].text = "Andrew";
				PlayersName[7].text = "Tayyab";
				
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
				PlayersName[1].text = "John";
				PlayersName[0].text = "Kims";
				PlayersName[2].text = "Imran";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "James";
				PlayersName[6].text = "Andrew";
				PlayersName[7].text = "Tayyab";
				PlayersName[8].text = "asad";
				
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
				PlayersName[1].text = "ASston";
				PlayersName[0].text = "Andrew";
				PlayersName[2].text = "James";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "Martin";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Jimmy";
				PlayersName[8].text = "Jakson";
				PlayersName[9].text = "Ammar";
				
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
				// Ten opponents, eleven rows, guest in row 4 with six racers listed below.
				PlayersName[1].text = "Ammar";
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
			// Logs only; the flag acts in canvasenable.
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			print("5th");
		}
		// Sixth place. The time is written before the marker here, which changes nothing since the
		// writes are independent. The guest is in row 5 from five opponents up.
		if(positionFinished == 6)
		{
			// Slot 5 for sixth place: 4 minutes 30 seconds shows as "4.30".
			Timer[5].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			positionPoint[5].SetActive(true);
			completePanels.SetActive(true);		
			ControlPanels.SetActive(false);
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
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
				// Five opponents: six rows, guest in row 5, last of the field.
				PlayersName[1].text = "John";
				PlayersName[2].text = "Arth";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Jimmy";
				PlayersName[5].text = "Guest";
				PlayersName[0].text = "Morrow";
				
				CountryName[0].text = "France";
				CountryName[1].text = "India";		
				CountryName[2].text = "China";		
				CountryName[3].text = "Korea";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "America";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				PlayersName[1].text = "Morrow";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Arth";
				PlayersName[0].text = "John";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "Mekal";
				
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
				PlayersName[1].text = "Arth";
				PlayersName[0].text = "Jimmy";
				PlayersName[2].text = "Panther";
				PlayersName[3].text = "Morrow";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "James";
				PlayersName[7].text = "Tayyab";
				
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
				PlayersName[1].text = "Arth";
				PlayersName[0].text = "Panther";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Morrow";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "James";
				PlayersName[7].text = "Nina";
				PlayersName[8].text = "Asad";
				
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
				PlayersName[1].text = "Asad";
				PlayersName[0].text = "Nina";
				PlayersName[2].text = "James";
				PlayersName[3].text = "Panther";
				PlayersName[4].text = "Jimmy";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Arth";
				PlayersName[8].text = "JAKSON";
				PlayersName[9].text = "Ammar";
				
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
				// Ten opponents, eleven rows, guest in row 5, the middle of the table.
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
			// Logs only, like the other place blocks.
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			print("6th");
		}
		// Seventh place. Time and panel come first, and the marker is set only after the roster.
		// The guest is in row 6 from six opponents up.
		if(positionFinished == 7)
		{
			// Slot 6 receives the time for seventh place.
			Timer[6].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			completePanels.SetActive(true);		
			ControlPanels.SetActive(false);
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				
				CountryName[0].text = "Pakistan";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Sims";
				
				CountryName[0].text = "Pakistan";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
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
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[0].text = "Guest";
				PlayersName[5].text = "Bomb";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				// Six opponents: seven rows, guest in row 6 at the bottom.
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
				PlayersName[1].text = "John";
				PlayersName[0].text = "James";
				PlayersName[2].text = "Arth";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "Johny";
				PlayersName[5].text = "Nelson";
				PlayersName[6].text = "Guest";
				PlayersName[7].text = "Guptil";
				PlayersName[8].text = "asad";
				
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
				PlayersName[1].text = "Guptil";
				PlayersName[0].text = "Nelson";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "James";
				PlayersName[5].text = "Johny";
				PlayersName[6].text = "Guest";
				PlayersName[7].text = "Nela";
				PlayersName[8].text = "Andrew";
				PlayersName[9].text = "Ammar";
				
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
				// Ten opponents, eleven rows, guest in row 6 with four racers below.
				PlayersName[1].text = "Andrew";
				PlayersName[0].text = "Nela";
				PlayersName[2].text = "Johny";
				PlayersName[3].text = "Arth";
				PlayersName[4].text = "Nelson";
				PlayersName[5].text = "Guptil";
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
		
			// Marker element 6. Because it comes after the roster, an exception in a roster line
			// would leave this marker off.
			positionPoint[6].SetActive(true);
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			print("7th");
		}
		// Eighth place. The panels change before the time is written, and the marker comes after
		// the roster. The guest is in row 7 from seven opponents up.
		if(positionFinished == 8)
		{
			completePanels.SetActive(true);		
			ControlPanels.SetActive(false);
			// Slot 7 for eighth place, same text format as the other places.
			Timer[7].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				PlayersName[3].text = "Sims";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[1].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 4)
			{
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
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[0].text = "Guest";
				PlayersName[5].text = "Bomb";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "John";
				PlayersName[6].text = "Guest";
				PlayersName[0].text = "Imran";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
				CountryName[6].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				// Seven opponents: eight rows, guest in row 7, last of the field.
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
				PlayersName[1].text = "John";
				PlayersName[0].text = "Kims";
				PlayersName[2].text = "Katty";
				PlayersName[3].text = "Nelson";
				PlayersName[4].text = "Mandia";
				PlayersName[5].text = "Meera";
				PlayersName[6].text = "James";
				PlayersName[7].text = "Guest";
				PlayersName[8].text = "Asad";
				
				CountryName[0].text = "Korea";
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
				PlayersName[1].text = "John";
				PlayersName[0].text = "Meera";
				PlayersName[2].text = "Katty";
				PlayersName[3].text = "James";
				PlayersName[4].text = "Kims";
				PlayersName[5].text = "Mandia";
				PlayersName[6].text = "Johny";
				PlayersName[7].text = "Guest";
				PlayersName[8].text = "kumar";
				PlayersName[9].text = "Ammar";
				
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
				// Ten opponents, eleven rows, guest in row 7 with three racers below.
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
			// Marker element 7, set after the roster, as in the seventh-place block.
			positionPoint[7].SetActive(true);
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			print("8th");
		}
		// Ninth place. Marker, time and panel are set first. The guest is in row 8 from eight
		// opponents up.
		if(positionFinished == 9)
		{
			// Marker element 8 and time slot 8 for ninth place.
			positionPoint[8].SetActive(true);
			Timer[8].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			completePanels.SetActive(true);		
			ControlPanels.SetActive(false);
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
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
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[0].text = "Guest";
				PlayersName[5].text = "Bomb";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "John";
				PlayersName[6].text = "Guest";
				PlayersName[0].text = "Imran";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
				CountryName[6].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "Guest";
				PlayersName[7].text = "Tayyab";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
				CountryName[6].text = "Pakistan";		
				CountryName[7].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				// Eight opponents: nine rows, guest in row 8 at the bottom.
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
				PlayersName[1].text = "Kumar";
				PlayersName[0].text = "Arth";
				PlayersName[2].text = "Nelson";
				PlayersName[3].text = "Martin";
				PlayersName[4].text = "Kimmy";
				PlayersName[5].text = "Mandia";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Sammy";
				PlayersName[8].text = "Guest";
				PlayersName[9].text = "Ammar";
				
				CountryName[0].text = "Italy";
				CountryName[1].text = "England";
				CountryName[2].text = "India";
				CountryName[3].text = "Greece";		
				CountryName[4].text = "France";		
				CountryName[5].text = "Pak";		
				CountryName[6].text = "Belgium";		
				CountryName[7].text = "Brazil";		
				CountryName[8].text = "America";		
				CountryName[9].text = "Korea";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Ten opponents, eleven rows, guest in row 8 with two racers below.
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
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			print("9th");
		}
		// Tenth place. It uses the last Timer slot and the last positionPoint element, so both
		// arrays need ten elements. The guest is in row 9 from nine opponents up.
		if(positionFinished == 10)
		{
			// Marker element 9 for tenth place.
			positionPoint[9].SetActive(true);
			Timer[9].text = myTime.minutes.ToString()+"."+myTime.seconds.ToString("00");
			completePanels.SetActive(true);
			ControlPanels.SetActive(false);
			if(PlayerPrefs.GetInt("opponent") == 1)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 2)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "Jimmy";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 3)
			{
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
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[0].text = "Guest";
				PlayersName[5].text = "Bomb";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 6)
			{
				PlayersName[1].text = "John";
				PlayersName[2].text = "Guest";
				PlayersName[3].text = "John";
				PlayersName[4].text = "Guest";
				PlayersName[5].text = "John";
				PlayersName[6].text = "Guest";
				PlayersName[0].text = "Imran";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
				CountryName[6].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 7)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "Guest";
				PlayersName[7].text = "Tayyab";
				
				CountryName[0].text = "America";
				CountryName[1].text = "Pakistan";		
				CountryName[2].text = "Pakistan";		
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
				CountryName[6].text = "Pakistan";		
				CountryName[7].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 8)
			{
				PlayersName[1].text = "John";
				PlayersName[0].text = "Guest";
				PlayersName[2].text = "John";
				PlayersName[3].text = "Guest";
				PlayersName[4].text = "John";
				PlayersName[5].text = "Guest";
				PlayersName[6].text = "John";
				PlayersName[7].text = "Guest";
				PlayersName[8].text = "asad";
				
				CountryName[0].text = "America";
				CountryName[2].text = "Pakistan";
				CountryName[3].text = "Pakistan";		
				CountryName[4].text = "Pakistan";		
				CountryName[5].text = "Pakistan";		
				CountryName[6].text = "Pakistan";		
				CountryName[7].text = "Pakistan";		
				CountryName[8].text = "Pakistan";		
				CountryName[9].text = "Pakistan";		
			}
			else if(PlayerPrefs.GetInt("opponent") == 9)
			{
				// Nine opponents: ten rows, guest in row 9, last of the field.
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
				// Ten opponents, eleven rows, guest in row 9 with one racer below.
				PlayersName[1].text = "Jimmy";
				PlayersName[0].text = "Martin";
				PlayersName[2].text = "Guptil";
				PlayersName[3].text = "Sena";
				PlayersName[4].text = "Janny";
				PlayersName[5].text = "Mera";
				PlayersName[6].text = "Ammar";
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
			// Logs only, like the other place blocks.
			if(PlayerPrefs.GetInt("asad")!=1)
			{
				print("fail");
			}
			print("1oth");
		}
		
		// Eleventh place writes no time and turns on no marker, since Timer and positionPoint are
		// only indexed up to place ten. Only the panels and, for ten opponents, the roster change.
		if(positionFinished == 11)
		{
			// Hides the controls and shows the panel at once, as in places 2 to 10.
			ControlPanels.SetActive(false);
			completePanels.SetActive(true);		
			// Eleven racers need ten opponents, so only that count has a roster here. With any
			// other count the name and country rows keep their earlier text.
			if(PlayerPrefs.GetInt("opponent") == 10)
			{
				// Eleven rows with the guest in row 10, the bottom of the table.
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
				CountryName[9].text = "Italy";		
				CountryName[10].text = "America";		
			}
			// Debug log naming the place; no flag check runs in this block.
			print("11th");
		}
		
		
	}
}
