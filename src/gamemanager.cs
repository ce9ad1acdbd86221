/*
 * Runs one race scene from the settings saved in PlayerPrefs. Awake turns the saved mode and
 * counts into an opponent count and lap count. Start activates that many AI bikes and starts a
 * chain of delayed Invoke calls that fills the start grid, switches cameras and reveals the
 * canvas. Each frame, Update copies the "currentlap", "lap" and "position" prefs into the HUD, and
 * Pause later picks its standings table from the position text Update wrote. The "opponent" pref
 * is the key most methods share: stop pauses and start resumes the same named objects for each
 * count.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All Inspector references must be filled in, and every array must be long enough for the largest
/// opponent count used. For 10 opponents, posObjects, PositionsPlayers, startCountryName,
/// PlayersName and CountryName each need 11 entries, allbikes needs 10 and positionPoint needs at
/// least 10. A short array makes the matching branch throw an index exception partway through,
/// leaving some labels written and others not.
/// </summary>
public class gamemanager : MonoBehaviour {

	/// <summary>
	/// Shows the lap number from the "currentlap" pref. Update rewrites it every frame. In mode 2,
	/// Awake hides its GameObject, but Update still writes to it.
	/// </summary>
	public Text currentlap;
	/// <summary>
	/// Receives the lap total twice. Start writes the bare count, then every Update replaces it
	/// with a slash followed by the "lap" pref, for example "/3".
	/// </summary>
	public Text totallaps;
	public Text totalopponents;
	/// <summary>
	/// Holds the player's position as text and is rewritten each frame by Update from the
	/// "position" pref. Pause compares this text against the strings "1" to "11", so its exact
	/// content decides which standings table and marker are shown.
	/// </summary>
	public Text currentpos;
	public Text enemypos;
	public Text enemypos2;
	public Text CoinsText;
	/// <summary>
	/// AI bikes that bikeactivator switches on in index order. Only the first number_of_opponents
	/// entries are touched. The first child of each of those entries must carry a
	/// Show_turning_heavy component, which showmoving enables.
	/// </summary>
	public GameObject[]allbikes;
	/// <summary>
	/// st, nd, rd and th are the four ordinal-suffix objects next to the position label. Update
	/// keeps exactly one of them active, chosen from the "position" pref.
	/// </summary>
	public GameObject st;
	public GameObject nd;
	public GameObject rd;
	public GameObject th;
	/// <summary>
	/// Panel that no() hides. Nothing in this class shows it.
	/// </summary>
	public GameObject quitPanel;
	public Timer myTime;

    /// <summary>
    /// Lap count for the race. Awake fills it from the "lap" pref in every mode except 2. In mode 2
    /// it keeps the Inspector value, which Start still writes to the hidden totallaps label.
    /// </summary>
    public int number_of_laps;
    public int range;
    /// <summary>
    /// Number of AI opponents. Every branch of Awake reads it from the "opponent" pref.
    /// bikeactivator and showmoving loop from 0 to number_of_opponents-1, so 0 or a negative value
    /// activates no bikes and enables nothing.
    /// </summary>
    public int number_of_opponents;
    private int lapnumber;
    /// <summary>
    /// Loaded from the "cash" pref in Start. A missing key reads as 0.
    /// </summary>
    private int CoinsCash;
  
    /// <summary>
    /// lapgameobject and lspps are hidden in mode 2 together with the lap texts. Other modes leave
    /// them in their scene state.
    /// </summary>
    public GameObject lapgameobject;
    public GameObject lspps;
    /// <summary>
    /// Start shows Boost and hides ObjBoost when the "boost" pref is exactly 1. With any other
    /// value, both keep the state they had in the scene.
    /// </summary>
    public GameObject Boost;
    public GameObject InfoPanel;
    public GameObject Controlls;
    /// <summary>
    /// CameraActive is switched on at scene start. activeobjects later swaps it for MainCam, seven
    /// seconds of scaled time after Awake.
    /// </summary>
    public GameObject CameraActive;
    public GameObject MainCam;
    /// <summary>
    /// Canvas stays in its scene state until canvas() activates it, one second after the camera
    /// swap.
    /// </summary>
    public GameObject Canvas;
    /// <summary>
    /// PausePanel, arrows and ControlPanels are toggled as a group: Pause shows the panel and hides
    /// the other two, and Resume does the reverse.
    /// </summary>
    public GameObject PausePanel;
    public GameObject arrows;
    /// <summary>
    /// Race shows Signal and hides InfoPanel.
    /// </summary>
    public GameObject Signal;
    /// <summary>
    /// Place markers for the pause screen. Pause shows entry p-1 for positions 1 to 10, and Resume
    /// hides entries 0 to 9, so the array needs at least ten entries.
    /// </summary>
    public GameObject[] positionPoint;
    /// <summary>
    /// PlayersName and CountryName are the standings rows on the pause screen, with index 0 as the
    /// leader. For n opponents, Pause writes rows 0 to n and leaves higher rows with whatever text
    /// they already had.
    /// </summary>
    public Text[] PlayersName;
    public Text[] CountryName;
    public Text[] Timer;
    /// <summary>
    /// PositionsPlayers and startCountryName are the start-grid rows that stop fills once. For n
    /// opponents, the last row written is n, and it always holds "Guest".
    /// </summary>
    public Text[] PositionsPlayers; 
    public Text[] startCountryName;
  
    public GameObject ControlPanels;
    public GameObject[] oPponentsBikes;
    /// <summary>
    /// stop shows posObjects[n] for n opponents. Index 0 is never activated here, so 11 entries
    /// cover counts 1 to 10.
    /// </summary>
    public GameObject[] posObjects;
    public GameObject ObjBoost;


	// Use this for initialization
	void Awake () {


        // Switches the intro camera on and schedules activeobjects. Invoke counts scaled time, and
        // Start sets timeScale to 1 in the same frame, so the delay runs normally. Timeline in
        // seconds from load: stop at 1, showmoving at 2, camera swap at 7, canvas at 8.
        CameraActive.SetActive(true);
        Invoke("activeobjects", 7f);

        // The "mode" pref selects one of three setups. 2 hides every lap display and reads only
        // the opponent count. 1 may first lower the stored opponent count. Any other value,
        // including 0 from a missing key, reads both laps and opponents.
        if (PlayerPrefs.GetInt("mode") == 2)
        {
         print("oppentssssssssssssssssssssssssssssssss");
            // Hiding these objects is the only lap handling in mode 2. number_of_laps is not read
            // from prefs in this branch.
            lapgameobject.SetActive(false);
            lspps.SetActive(false);
            currentlap.gameObject.SetActive(false);
            totallaps.gameObject.SetActive(false);
            // Only prints the "min" pref. Nothing in this class reads it for game logic.
            print("your selected time is" + PlayerPrefs.GetInt("min") + "minutes");
            // bikeactivator uses this value in Start. stop, start and Pause re-read the same pref
            // key, so all of them agree on the count.
            number_of_opponents = PlayerPrefs.GetInt("opponent");

        }
        else if (PlayerPrefs.GetInt("mode") == 1)
        
        {
            
            // The "remove" flag is set to 1 by Next in mode 1 and consumed here. The stored
            // opponent count drops by one, for example from 5 to 4, and the flag returns to 0. A
            // later Restart therefore keeps 4 instead of dropping again.
            if (PlayerPrefs.GetInt("remove") == 1)
            {
                print("remove");
                // The decrement has no lower bound. A stored 0 becomes -1, which makes both bike
                // loops run zero times and matches no branch in stop, start or Pause.
                PlayerPrefs.SetInt("opponent", PlayerPrefs.GetInt("opponent") - 1);
                number_of_laps = PlayerPrefs.GetInt("lap");
                number_of_opponents = PlayerPrefs.GetInt("opponent");
                // Writes back the value it just read. GetInt returns 0 for a missing key, so in
                // that case this stores an explicit 0.
                PlayerPrefs.SetInt("lap", number_of_laps);
                PlayerPrefs.SetInt("remove", 0);
                // Save writes the lowered count and the cleared flag to disk immediately, instead
                // of waiting for the automatic save when the application quits.
                PlayerPrefs.Save();
                

            }
            else
            {
                print("without remove");
                // Same reads as the remove branch, but the stored opponent count stays as it is.
                number_of_laps = PlayerPrefs.GetInt("lap");
                number_of_opponents = PlayerPrefs.GetInt("opponent");
                PlayerPrefs.SetInt("lap", number_of_laps);
              
            }
        
        
        }

        else
        {
            print("kidrrr");

            // Fallback for any mode value other than 1 or 2, including 0 from a missing key. It
            // behaves like mode 1 without the remove step.
            number_of_laps = PlayerPrefs.GetInt("lap");
            number_of_opponents = PlayerPrefs.GetInt("opponent");
            PlayerPrefs.SetInt("lap", number_of_laps);
           
        }
        
	}

    // Use this for initialization
    void Start()
    {
        #region 

        // Time.timeScale is global and survives a scene load, and Pause leaves it at 0. Restart
        // from the pause screen would otherwise start the race frozen, and every Invoke in this
        // class, since all count scaled time, would never fire.
        Time.timeScale = 1;
        CoinsCash = PlayerPrefs.GetInt("cash");
        // stop runs one second later. By then bikeactivator, called below in this same method, has
        // already activated the bikes.
        Invoke("stop", 1f);

       // Only the exact value 1 swaps Boost in for ObjBoost. A missing key reads as 0 and changes
       // nothing.
       if (PlayerPrefs.GetInt("boost") == 1)
       {
        
           print("print");
            Boost.SetActive(true);
            ObjBoost.SetActive(false);
       
       }
 
        // Must run after Awake has set number_of_opponents. It also schedules showmoving two
        // seconds later.
        bikeactivator();
        // This bare count is visible only until the first Update replaces it with the slash form.
        totallaps.text = number_of_laps.ToString();

        // The generic argument names the Timer component type, not the Timer array field, so this
        // enables a Timer on this same GameObject. If none is attached, GetComponent returns null
        // and the .enabled access throws.
        GetComponent<Timer>().enabled = true;
        #endregion
        
       
    }

    /// <summary>
    /// Runs seven seconds after Awake. It swaps the intro camera for the main one and schedules
    /// canvas one second later, so the HUD appears eight seconds in.
    /// </summary>
    public void activeobjects() {
        CameraActive.SetActive(false);
        MainCam.SetActive(true);
        // The one-second wait also counts scaled time, so a pause before it fires holds the canvas
        // back until Resume.
        Invoke("canvas", 1f);
    
    
    }
    /// <summary>
    /// Target of the Invoke in activeobjects. It reveals the HUD canvas.
    /// </summary>
    public void canvas()
    {
        Canvas.SetActive(true);
    
    }

    /// <summary>
    /// Fills the start grid and holds the AI still, one second after Start. An "opponent" pref of n
    /// from 1 to 10 shows posObjects[n] and writes n+1 name and country rows, with "Guest" last at
    /// row n. It also calls Pause on the hoMove of the objects named "10" down to 11-n. Example
    /// n=3: rows 0 to 3, and objects "10", "9" and "8". Any other value runs no branch.
    /// </summary>
    public void stop()
    {



        // Each branch reads the pref again instead of using number_of_opponents. Both hold the
        // same value after Awake.
        if (PlayerPrefs.GetInt("opponent") == 1)
        {
            // posObjects index equals the opponent count here, unlike positionPoint in Pause,
            // which is indexed by position minus one.
            posObjects[1].SetActive(true);

            PositionsPlayers[0].text = "John";
           PositionsPlayers[1].text = "Guest";

            startCountryName[0].text = "Russia";
            startCountryName[1].text = "America";

            // GameObject.Find only sees active objects, so an object with exactly this name must
            // be active by now. Otherwise GetComponent is called on null and throws, and the rest
            // of the method does not run. start resumes this same set.
            GameObject.Find("10").GetComponent<hoMove>().Pause();
        }
        else if (PlayerPrefs.GetInt("opponent") == 2)
        {
            // Two opponents means rows 0 to 2 and the objects "10" and "9". Each following branch
            // adds one row and the next lower object name.
            posObjects[2].SetActive(true);
            PositionsPlayers[0].text = "John";
            PositionsPlayers[1].text = "Lee";
            PositionsPlayers[2].text = "Guest";

            startCountryName[0].text = "Russia";
            startCountryName[1].text = "China";
            startCountryName[2].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();

        }
        else if (PlayerPrefs.GetInt("opponent") == 3)
        {
            posObjects[3].SetActive(true);
            PositionsPlayers[0].text = "John";
            PositionsPlayers[1].text = "Sims";
            PositionsPlayers[2].text = "Jimmy";
            PositionsPlayers[3].text = "Guest";

            startCountryName[0].text = "England";
            startCountryName[1].text = "China";
            startCountryName[2].text = "India";
            startCountryName[3].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();
            GameObject.Find("8").GetComponent<hoMove>().Pause();
        }
        else if (PlayerPrefs.GetInt("opponent") == 4)
        {
            // Four opponents: rows 0 to 4 with "Guest" in row 4, and objects "10" down to "7"
            // paused.
            posObjects[4].SetActive(true);
              PositionsPlayers[0].text = "John";
              PositionsPlayers[1].text = "Sims";
              PositionsPlayers[2].text = "Jimmy";
              PositionsPlayers[3].text = "Atom";
              PositionsPlayers[4].text = "Guest";

            startCountryName[0].text = "France";
            startCountryName[1].text = "England";
            startCountryName[2].text = "China";
            startCountryName[3].text = "Spain";
            startCountryName[4].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();
            GameObject.Find("8").GetComponent<hoMove>().Pause();
            GameObject.Find("7").GetComponent<hoMove>().Pause();

        }
        else if (PlayerPrefs.GetInt("opponent") == 5)
        {
            posObjects[5].SetActive(true);
            PositionsPlayers[0].text = "Morrow";
            PositionsPlayers[1].text = "John";
            PositionsPlayers[2].text = "Arth";
            PositionsPlayers[3].text = "Jimmy";
            PositionsPlayers[4].text = "James";
            PositionsPlayers[5].text = "Guest";

            startCountryName[0].text = "England";
            startCountryName[1].text = "India";
            startCountryName[2].text = "China";
            startCountryName[3].text = "Korea";
            startCountryName[4].text = "Pakistan";
            startCountryName[5].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();
            GameObject.Find("8").GetComponent<hoMove>().Pause();
            GameObject.Find("7").GetComponent<hoMove>().Pause();
            GameObject.Find("6").GetComponent<hoMove>().Pause();

        }
        else if (PlayerPrefs.GetInt("opponent") == 6)
        {
            // Six opponents: rows 0 to 6, and objects "10" down to "5".
            posObjects[6].SetActive(true);
            PositionsPlayers[0].text = "Jakson";
            PositionsPlayers[1].text = "Mocab";
            PositionsPlayers[2].text = "James";
            PositionsPlayers[3].text = "Kumar";
            PositionsPlayers[4].text = "Gami";
            PositionsPlayers[5].text = "Imran";
            PositionsPlayers[6].text = "Guest";

            startCountryName[0].text = "Iran";
            startCountryName[1].text = "China";
            startCountryName[2].text = "Korea";
            startCountryName[3].text = "France";
            startCountryName[4].text = "Russia";
            startCountryName[5].text = "Italy";
            startCountryName[6].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();
            GameObject.Find("8").GetComponent<hoMove>().Pause();
            GameObject.Find("7").GetComponent<hoMove>().Pause();
            GameObject.Find("6").GetComponent<hoMove>().Pause();
            GameObject.Find("5").GetComponent<hoMove>().Pause();

        }
        else if (PlayerPrefs.GetInt("opponent") == 7)
        {
            posObjects[7].SetActive(true);
            PositionsPlayers[0].text = "Arth";
            PositionsPlayers[1].text = "Panther";
            PositionsPlayers[2].text = "Jimmy";
            PositionsPlayers[3].text = "Morrow";
            PositionsPlayers[4].text = "John";
            PositionsPlayers[5].text = "James";
            PositionsPlayers[6].text = "Nina";
            PositionsPlayers[7].text = "Guest";

            startCountryName[0].text = "Russia";
            startCountryName[1].text = "Japan";
            startCountryName[2].text = "Italy";
            startCountryName[3].text = "France";
            startCountryName[4].text = "Greece";
            startCountryName[5].text = "Austria";
            startCountryName[6].text = "Korea";
            startCountryName[7].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();
            GameObject.Find("8").GetComponent<hoMove>().Pause();
            GameObject.Find("7").GetComponent<hoMove>().Pause();
            GameObject.Find("6").GetComponent<hoMove>().Pause();
            GameObject.Find("5").GetComponent<hoMove>().Pause();
            GameObject.Find("4").GetComponent<hoMove>().Pause();
            
        }
        else if (PlayerPrefs.GetInt("opponent") == 8)
        {
            // Eight opponents: rows 0 to 8, and objects "10" down to "3".
            posObjects[8].SetActive(true);
            PositionsPlayers[0].text = "John";
            PositionsPlayers[1].text = "Kims";
            PositionsPlayers[2].text = "Katty";
            PositionsPlayers[3].text = "Nelson";
            PositionsPlayers[4].text = "Mandia";
            PositionsPlayers[5].text = "Meera";
            PositionsPlayers[6].text = "James";
            PositionsPlayers[7].text = "Evravex";
            PositionsPlayers[8].text = "Guest";

            startCountryName[0].text = "Italy";
            startCountryName[1].text = "Spain";
            startCountryName[2].text = "Japan";
            startCountryName[3].text = "China";
            startCountryName[4].text = "Germany";
            startCountryName[5].text = "Indo";
            startCountryName[6].text = "Maly";
            startCountryName[7].text = "Korea";
            startCountryName[8].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();
            GameObject.Find("8").GetComponent<hoMove>().Pause();
            GameObject.Find("7").GetComponent<hoMove>().Pause();
            GameObject.Find("6").GetComponent<hoMove>().Pause();
            GameObject.Find("5").GetComponent<hoMove>().Pause();
            GameObject.Find("4").GetComponent<hoMove>().Pause();
            GameObject.Find("3").GetComponent<hoMove>().Pause();
        }
        else if (PlayerPrefs.GetInt("opponent") == 9)
        {
            posObjects[9].SetActive(true);
            PositionsPlayers[0].text = "Nelson";
            PositionsPlayers[1].text = "Arth";
            PositionsPlayers[2].text = "Kumar";
            PositionsPlayers[3].text = "Kimmy";
            PositionsPlayers[4].text = "Mandia";
            PositionsPlayers[5].text = "John";
            PositionsPlayers[6].text = "Sammy";
            PositionsPlayers[7].text = "Ammar";
            PositionsPlayers[8].text = "Martin";
            PositionsPlayers[9].text = "Guest";

            startCountryName[0].text = "Italy";
            startCountryName[1].text = "England";
            startCountryName[2].text = "India";
            startCountryName[3].text = "Greece";
            startCountryName[4].text = "France";
            startCountryName[5].text = "Pak";
            startCountryName[6].text = "Belgium";
            startCountryName[7].text = "Brazil";
            startCountryName[8].text = "Korea";
            startCountryName[9].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();
            GameObject.Find("8").GetComponent<hoMove>().Pause();
            GameObject.Find("7").GetComponent<hoMove>().Pause();
            GameObject.Find("6").GetComponent<hoMove>().Pause();
            GameObject.Find("5").GetComponent<hoMove>().Pause();
            GameObject.Find("4").GetComponent<hoMove>().Pause();
            GameObject.Find("3").GetComponent<hoMove>().Pause();
            GameObject.Find("2").GetComponent<hoMove>().Pause();
        }
        else if (PlayerPrefs.GetInt("opponent") == 10)
        {
            // Ten is the largest count handled. posObjects needs index 10, both row arrays need 11
            // entries, and objects named "10" down to "1" must all be active.
            posObjects[10].SetActive(true);
            PositionsPlayers[0].text = "John";
            PositionsPlayers[1].text = "mooChi";
            PositionsPlayers[2].text = "Meni";
            PositionsPlayers[3].text = "Arth";
            PositionsPlayers[4].text = "Guptil";
            PositionsPlayers[5].text = "Martin";
            PositionsPlayers[6].text = "Jacob";
            PositionsPlayers[7].text = "Sims";
            PositionsPlayers[8].text = "Marth";
            PositionsPlayers[9].text = "Johny";
            PositionsPlayers[10].text = "Guest";

            startCountryName[0].text = "China";
            startCountryName[1].text = "Korea";
            startCountryName[2].text = "Spain";
            startCountryName[3].text = "Belgium";
            startCountryName[4].text = "Maly";
            startCountryName[5].text = "Greece";
            startCountryName[6].text = "Pak";
            startCountryName[7].text = "England";
            startCountryName[8].text = "Oman";
            startCountryName[9].text = "Italy";
            startCountryName[10].text = "America";

            GameObject.Find("10").GetComponent<hoMove>().Pause();
            GameObject.Find("9").GetComponent<hoMove>().Pause();
            GameObject.Find("8").GetComponent<hoMove>().Pause();
            GameObject.Find("7").GetComponent<hoMove>().Pause();
            GameObject.Find("6").GetComponent<hoMove>().Pause();
            GameObject.Find("5").GetComponent<hoMove>().Pause();
            GameObject.Find("4").GetComponent<hoMove>().Pause();
            GameObject.Find("3").GetComponent<hoMove>().Pause();
            GameObject.Find("2").GetComponent<hoMove>().Pause();
            GameObject.Find("1").GetComponent<hoMove>().Pause();
        }
        // Prints whether or not a branch ran, so it does not confirm that any opponent was paused.
        print("stop calls");
    }
    
    /// <summary>
    /// Shows Signal and hides InfoPanel. It does not release the opponents, which start does.
    /// </summary>
    public void Race() {

        Signal.SetActive(true);      
        InfoPanel.SetActive(false);
    }
    /// <summary>
    /// Reverses Pause. It sets timeScale back to 1 so physics and pending Invoke timers run again,
    /// hides the pause panel, brings back the arrows and control panels, and hides every place
    /// marker Pause may have shown.
    /// </summary>
    public void Resume()
    {
        Time.timeScale = 1;
        PausePanel.SetActive(false);
       
        arrows.SetActive(true);
        ControlPanels.SetActive(true);

        // Hides indices 0 to 9, which cover positions 1 to 10 in Pause. It runs whether or not a
        // marker was shown, and throws if positionPoint has fewer than ten entries.
        positionPoint[0].SetActive(false);
        positionPoint[1].SetActive(false);
        positionPoint[2].SetActive(false);
        positionPoint[3].SetActive(false);
        positionPoint[4].SetActive(false);
        positionPoint[5].SetActive(false);
        positionPoint[6].SetActive(false);
        positionPoint[7].SetActive(false);
        positionPoint[8].SetActive(false);
        positionPoint[9].SetActive(false);
       

    }

    /// <summary>
    /// Reloads the current scene by build index. Awake and Start run again, and Start's timeScale
    /// reset clears a pause that was active when this was called.
    /// </summary>
    public void Restart()
    {
        Application.LoadLevel(Application.loadedLevel);
    }
    /// <summary>
    /// Loads build index 2. The method still runs to the end after the load call, so in mode 1 it
    /// also sets "remove" to 1. Awake consumes that flag on the next race load by lowering the
    /// stored opponent count by one.
    /// </summary>
    public void Next()
    {
        Application.LoadLevel(2);
        if (PlayerPrefs.GetInt("mode") == 1)
        {
            PlayerPrefs.SetInt("remove", 1);
            // Saves at once, so the flag is on disk before the new scene's Awake reads it.
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Loads build index 0. It does not touch any pref or timeScale.
    /// </summary>
    public void Next2()
    {
        Application.LoadLevel(0);
    }

    /// <summary>
    /// Pause screen. It branches on currentpos.text, which Update copies from the "position" pref,
    /// and then on the opponent count. Index 0 of PlayersName/CountryName is first place, and
    /// "Guest" is placed at index position-1. For position p, positionPoint[p-1] is shown. A
    /// combination with no branch leaves the labels from the previous pause in place.
    /// </summary>
    public void Pause() {
        // Shows the pause panel and hides the arrows and control panels. Resume reverses all
        // three.
        PausePanel.SetActive(true);
      
        arrows.SetActive(false);
        ControlPanels.SetActive(false);
  

        // The branches compare strings, so only the exact texts "1" to "11" match. Any other text
        // skips the tables and markers and goes straight to the ad check and the time freeze.
        if (currentpos.text == "1" )
        {
      
            // Position 1: every opponent count from 1 to 10 has a table. Each writes rows 0 to n
            // with "Guest" in row 0.
            if (PlayerPrefs.GetInt("opponent") == 1)
            {
                print("asadsjaj");
                PlayersName[1].text = "John";
                PlayersName[0].text = "Guest";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
            }
            else if (PlayerPrefs.GetInt("opponent") == 2)
            {
                PlayersName[1].text = "John";
                PlayersName[0].text = "Guest";
                PlayersName[2].text = "Jimmy";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
                CountryName[2].text = "China";


            }
            else if (PlayerPrefs.GetInt("opponent") == 3)
            {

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
            else if (PlayerPrefs.GetInt("opponent") == 4)
            {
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
            else if (PlayerPrefs.GetInt("opponent") == 5)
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
            else if (PlayerPrefs.GetInt("opponent") == 6)
            {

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
            else if (PlayerPrefs.GetInt("opponent") == 7)
            {
                PlayersName[1].text = "Evravex";
            PlayersName[0].text = "Guest";
            PlayersName[2].text = "Cheng";
            PlayersName[3].text = "Rakesh";
            PlayersName[4].text = "John";
            PlayersName[5].text = "Jonson";
            PlayersName[6].text = "Jaseb";
            PlayersName[7].text = "Tayyab";

                // country
                CountryName[5].text = "France";
                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
                CountryName[2].text = "China";
                CountryName[3].text = "India";
                CountryName[4].text = "Spain";
                CountryName[7].text = "Italy";
                CountryName[6].text = "Iran";

            }
            else if (PlayerPrefs.GetInt("opponent") == 8)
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

                // country add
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
            else if (PlayerPrefs.GetInt("opponent") == 9)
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
                
                // Country name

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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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

                // Country details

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
           // Marker for first place. It is set after the tables, and the order does not matter
           // because nothing in these branches returns early.
           positionPoint[0].SetActive(true);
           // The "evravex" checks inside the position branches only print. The ad comes from the
           // single check at the end of Pause.
           if (PlayerPrefs.GetInt("evravex") != 1)
        {
          print("PauseAds");
        
        }

        }
        else if (currentpos.text == "2")
        {
            // Position 2: marker 1 is shown first, then the table for the count. Every count from
            // 1 to 10 puts "Guest" in row 1.
            positionPoint[1].SetActive(true);
            if (PlayerPrefs.GetInt("opponent") == 1)
            {
                PlayersName[0].text = "John";
                PlayersName[1].text = "Guest";

                CountryName[0].text = "Pakistan";
                CountryName[1].text = "America";
            }
            else if (PlayerPrefs.GetInt("opponent") == 2)
            {
                PlayersName[0].text = "John";
                PlayersName[1].text = "Guest";
                PlayersName[2].text = "Jimmy";

                // Country 

                CountryName[0].text = "Iran";
                CountryName[1].text = "America";
                CountryName[2].text = "China";
            
                
            }
            else if (PlayerPrefs.GetInt("opponent") == 3)
            {

                print("here");
                PlayersName[0].text = "John";
                PlayersName[1].text = "Guest";
                PlayersName[2].text = "Jimmy";
                PlayersName[3].text = "Sims";

                // Country details

                CountryName[0].text = "Malaysia";
                CountryName[1].text = "America";
                CountryName[2].text = "China";
                CountryName[3].text = "Spain";
                
            }
            else if (PlayerPrefs.GetInt("opponent") == 4)
            {
                PlayersName[0].text = "John";
                PlayersName[1].text = "Guest";
                PlayersName[2].text = "Johnson";
                PlayersName[3].text = "Geeta";
                PlayersName[4].text = "Atom";

                // Country details
                CountryName[0].text = "England";
                CountryName[1].text = "America";
                CountryName[2].text = "China";
                CountryName[3].text = "Belgium";
                CountryName[4].text = "Spain";

            }
            else if (PlayerPrefs.GetInt("opponent") == 5)
            {
                 PlayersName[0].text = "John";
            PlayersName[1].text = "Guest";
            PlayersName[2].text = "John";
            PlayersName[4].text = "Martin";
            PlayersName[5].text = "Beli";
            PlayersName[3].text = "Bomb";

                // Country Detail

                CountryName[0].text = "Germany";
                CountryName[1].text = "America";
                CountryName[2].text = "China";
                CountryName[3].text = "India";
                CountryName[4].text = "Italy";
                CountryName[5].text = "Spain";

            }
            else if (PlayerPrefs.GetInt("opponent") == 6)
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
            else if (PlayerPrefs.GetInt("opponent") == 7)
            {
              PlayersName[0].text = "John";
            PlayersName[1].text = "Guest";
            PlayersName[2].text = "Jack";
            PlayersName[3].text = "Raki";
            PlayersName[4].text = "Rony";
            PlayersName[5].text = "Imran";
            PlayersName[6].text = "Ali";
            PlayersName[7].text = "Tayyab";

                // country details

                CountryName[0].text = "China";
                CountryName[1].text = "America";
                CountryName[2].text = "China";
                CountryName[3].text = "India";
                CountryName[4].text = "Spain";
                CountryName[5].text = "France";
                CountryName[6].text = "Dubai";
                CountryName[7].text = "Iran";

            }
            else if (PlayerPrefs.GetInt("opponent") == 8)
            {
                 PlayersName[0].text = "Ami";
            PlayersName[1].text = "Guest";
            PlayersName[2].text = "Betas";
            PlayersName[3].text = "Vena";
            PlayersName[4].text = "Jonis";
            PlayersName[5].text = "Martin";
            PlayersName[6].text = "Kathy";
            PlayersName[7].text = "Ammar";
            PlayersName[8].text = "Evravex";

                // Country details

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
            else if (PlayerPrefs.GetInt("opponent") == 9)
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

                // country details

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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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

                // country details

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
     
        }
        else if (currentpos.text == "3")
        {
            // Position 3: counts 2 to 10 put "Guest" in row 2. With one opponent there are only
            // two racers, and that branch puts "Guest" in row 0.
            positionPoint[2].SetActive(true);
            if (PlayerPrefs.GetInt("opponent") == 1)
            {

                PlayersName[0].text = "Guest";
                PlayersName[1].text = "John";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
            }
            else if (PlayerPrefs.GetInt("opponent") == 2)
            {
                PlayersName[1].text = "John";
                PlayersName[2].text = "Guest";
                
                PlayersName[0].text = "Martin";

                CountryName[2].text = "America";
                CountryName[1].text = "Pakistan";
                CountryName[0].text = "China";
            }
            else if (PlayerPrefs.GetInt("opponent") == 3)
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
            else if (PlayerPrefs.GetInt("opponent") == 4)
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
            else if (PlayerPrefs.GetInt("opponent") == 5)
            {
             PlayersName[0].text = "John";
            PlayersName[2].text = "Guest";
            PlayersName[3].text = "James";
            PlayersName[4].text = "Nena";
            PlayersName[5].text = "Metal";
            PlayersName[1].text = "Bomb";

                CountryName[2].text = "America";
                CountryName[1].text = "Pakistan";
                CountryName[0].text = "China";
                CountryName[4].text = "Korea";
                CountryName[5].text = "Japan";
                CountryName[3].text = "India";
            }
            else if (PlayerPrefs.GetInt("opponent") == 6)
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
            else if (PlayerPrefs.GetInt("opponent") == 7)
            {
                 PlayersName[1].text = "Johny";
            PlayersName[2].text = "Guest";
            PlayersName[0].text = "Sim";
            PlayersName[3].text = "James";
            PlayersName[4].text = "Jacob";
            PlayersName[5].text = "Evravex";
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
            else if (PlayerPrefs.GetInt("opponent") == 8)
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
            else if (PlayerPrefs.GetInt("opponent") == 9)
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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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
            // Prints only. The position-3 branch ends with another print, and the pause continues
            // below.
            if (PlayerPrefs.GetInt("evravex") != 1)
        {
           
        
        print("fail");
        
      
        }
            print("third");
        
        }
        else if (currentpos.text == "4")
        {
            // Position 4: counts 3 to 10 put "Guest" in row 3. Counts 1 and 2, too small for a
            // fourth place, put it in row 0.
            positionPoint[3].SetActive(true);
            if (PlayerPrefs.GetInt("opponent") == 1)
            {
                PlayersName[1].text = "John";
                PlayersName[0].text = "Guest";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
            }
            else if (PlayerPrefs.GetInt("opponent") == 2)
            {
                PlayersName[1].text = "John";
                PlayersName[0].text = "Guest";
                PlayersName[2].text = "Jimmy";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
                CountryName[2].text = "Pakistan";
                
            }
            else if (PlayerPrefs.GetInt("opponent") == 3)
            {

            
                PlayersName[1].text = "John";
                PlayersName[3].text = "Guest";
                PlayersName[2].text = "Jimmy";
                PlayersName[0].text = "Sims";

                CountryName[3].text = "America";
                CountryName[1].text = "Rusia";
                CountryName[2].text = "Korea";
                CountryName[0].text = "Japan";
            }
            else if (PlayerPrefs.GetInt("opponent") == 4)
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
            else if (PlayerPrefs.GetInt("opponent") == 5)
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
            else if (PlayerPrefs.GetInt("opponent") == 6)
            {
                 PlayersName[1].text = "Martin";
            PlayersName[3].text = "Guest";
            PlayersName[0].text = "John";
            PlayersName[4].text = "Meera";
            PlayersName[5].text = "Johny";
            PlayersName[6].text = "Aqib";
            PlayersName[2].text = "Imran";

                CountryName[0].text = "Italy";
                CountryName[1].text = "China";
                CountryName[2].text = "Dubai";
                CountryName[3].text = "America";
                CountryName[4].text = "Spain";
                CountryName[5].text = "France";
                CountryName[6].text = "Own";
            }
            else if (PlayerPrefs.GetInt("opponent") == 7)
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
            else if (PlayerPrefs.GetInt("opponent") == 8)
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
            else if (PlayerPrefs.GetInt("opponent") == 9)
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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
               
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
            // Same print-only check as in the other position branches.
            if (PlayerPrefs.GetInt("evravex") != 1)
        {
           
            print("fail");
          
        }
            print("");
        
        }
        else if (currentpos.text == "5")
        {
            // Position 5: counts 4 to 10 put "Guest" in row 4. Counts 1 to 3 put it in row 0.
            positionPoint[4].SetActive(true);
            if (PlayerPrefs.GetInt("opponent") == 1)
            {
                PlayersName[1].text = "John";
                PlayersName[0].text = "Guest";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
            }
            else if (PlayerPrefs.GetInt("opponent") == 2)
            {
                PlayersName[1].text = "John";
                PlayersName[0].text = "Guest";
                PlayersName[2].text = "Jimmy";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
                CountryName[2].text = "Pakistan";
            }
            else if (PlayerPrefs.GetInt("opponent") == 3)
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
            else if (PlayerPrefs.GetInt("opponent") == 4)
            {
            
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
            else if (PlayerPrefs.GetInt("opponent") == 5)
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
            else if (PlayerPrefs.GetInt("opponent") == 6)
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
            else if (PlayerPrefs.GetInt("opponent") == 7)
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
            else if (PlayerPrefs.GetInt("opponent") == 8)
            {
                 PlayersName[1].text = "John";
            PlayersName[0].text = "Kims";
            PlayersName[2].text = "Imran";
            PlayersName[3].text = "Arth";
            PlayersName[4].text = "Guest";
            PlayersName[5].text = "James";
            PlayersName[6].text = "Andrew";
            PlayersName[7].text = "Tayyab";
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
            else if (PlayerPrefs.GetInt("opponent") == 9)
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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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
            if (PlayerPrefs.GetInt("evravex") != 1)
        {
            
            print("fail");
            
        }
            print("5th");
        
        }
        else if (currentpos.text == "6") {
            // Position 6: counts 5 to 10 put "Guest" in row 5. Smaller counts use short tables
            // with "Guest" in a lower row.
            positionPoint[5].SetActive(true);
            if (PlayerPrefs.GetInt("opponent") == 1)
            {
                PlayersName[1].text = "John";
                PlayersName[0].text = "Guest";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
            }
            else if (PlayerPrefs.GetInt("opponent") == 2)
            {
                PlayersName[1].text = "John";
                PlayersName[0].text = "Guest";
                PlayersName[2].text = "Jimmy";

                CountryName[0].text = "America";
                CountryName[1].text = "Pakistan";
                CountryName[2].text = "Pakistan";
            }
            else if (PlayerPrefs.GetInt("opponent") == 3)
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
            else if (PlayerPrefs.GetInt("opponent") == 4)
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
            else if (PlayerPrefs.GetInt("opponent") == 5)
            {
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
            else if (PlayerPrefs.GetInt("opponent") == 6)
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
            
            else if (PlayerPrefs.GetInt("opponent") == 7)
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
            else if (PlayerPrefs.GetInt("opponent") == 8)
            {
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
            else if (PlayerPrefs.GetInt("opponent") == 9)
            {
                 PlayersName[1].text = "Evravex";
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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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
        else if (currentpos.text == "7") {

            // Position 7 needs at least 6 opponents, so only counts 6 to 10 have tables, and
            // "Guest" is in row 6. With a smaller count no row changes, but marker 6 is still
            // shown below.
            if (PlayerPrefs.GetInt("opponent") == 6)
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
            else if (PlayerPrefs.GetInt("opponent") == 7)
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
            else if (PlayerPrefs.GetInt("opponent") == 8)
            {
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
            else if (PlayerPrefs.GetInt("opponent") == 9)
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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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
           // Shown after the tables, whatever the count.
           positionPoint[6].SetActive(true);
        }

        else if (currentpos.text == "8")
        {

            // Position 8: counts 7 to 10, with "Guest" in row 7. Marker 7 is shown after the
            // tables.
            if (PlayerPrefs.GetInt("opponent") == 7)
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
            else if (PlayerPrefs.GetInt("opponent") == 8)
            {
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
            else if (PlayerPrefs.GetInt("opponent") == 9)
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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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
           positionPoint[7].SetActive(true);

           // Print-only check, like the one in position 3.
           if (PlayerPrefs.GetInt("evravex") != 1)
           {

               print("fail");

           }
            print("8th");
        }
        else if (currentpos.text == "9")
        {
            // Position 9: counts 8 to 10, with "Guest" in row 8. Marker 8 is shown before the
            // tables.
            positionPoint[8].SetActive(true);
           if (PlayerPrefs.GetInt("opponent") == 8)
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
            else if (PlayerPrefs.GetInt("opponent") == 9)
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
                CountryName[7].text = "America";
                 CountryName[8].text = "America";
                CountryName[9].text = "Korea";

            }
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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
           if (PlayerPrefs.GetInt("evravex") != 1)
           {
               print("fail");


           }
            print("9th");
        
        }
        else if (currentpos.text == "10")
        {
            // Position 10: counts 9 and 10, with "Guest" in row 9. This is the last position with
            // a marker.
            positionPoint[9].SetActive(true);
            if (PlayerPrefs.GetInt("opponent") == 9)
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
            else if (PlayerPrefs.GetInt("opponent") == 10)
            {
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
           if (PlayerPrefs.GetInt("evravex") != 1)
           {
               print("fail");


           }
            print("1oth");
        }

        else if (currentpos.text == "11")
        {

            // Position 11 is possible only with 10 opponents, so one table exists. No
            // positionPoint entry is shown for this position.
            if (PlayerPrefs.GetInt("opponent") == 10)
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
            print("11th");

        }

        // When "evravex" is not 1, an ad is shown on every pause, whatever the position.
        if (PlayerPrefs.GetInt("evravex") != 1)
        {
            print("pauseAd");
            // Runs before the time freeze below.
            AdsManager.Instance.ShowUnityAndHeyzap();
        }

        // Freezing scaled time stops physics and every pending Invoke until Resume or a reload
        // sets it back to 1. Update still runs each frame, so currentpos keeps tracking the
        // "position" pref while the panel is open.
        Time.timeScale = 0;
    
    
    }
    /// <summary>
    /// Loads build index 0, the same scene as Next2. The "evravex" check only prints.
    /// Time.timeScale is not changed here and carries over to the loaded scene.
    /// </summary>
    public void Exit()
    {
        if (PlayerPrefs.GetInt("evravex") != 1)
        {
            print("home");
        }

      
        Application.LoadLevel(0);
    }

    //Quit Panel Functions.
    public void yes()
    {
        // Application.Quit closes a built player. The editor ignores it.
        Application.Quit();


    }
    public void no()
    {
        // Hides the quit panel and nothing else.
        quitPanel.SetActive(false);
    }
    /// <summary>
    /// Releases the AI held by stop and shows Controlls. For each "opponent" count n, it calls
    /// Resume on the hoMove of the objects named "10" down to 11-n, the same set stop paused, so
    /// both methods must change together. Example n=4: "10", "9", "8" and "7". A count outside 1 to
    /// 10 only shows the controls.
    /// </summary>
    public void start() {

         Controlls.SetActive(true);
         if (PlayerPrefs.GetInt("opponent") == 1)
         {
             // Same Find rule as in stop: the named object must be active, or GetComponent is
             // called on null and throws.
             GameObject.Find("10").GetComponent<hoMove>().Resume();
         }
         else if (PlayerPrefs.GetInt("opponent") == 2)
         {
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
         }
         else if (PlayerPrefs.GetInt("opponent") == 3)
         {
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
             GameObject.Find("8").GetComponent<hoMove>().Resume();
         }
         else if (PlayerPrefs.GetInt("opponent") == 4)
         {
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
             GameObject.Find("8").GetComponent<hoMove>().Resume();
             GameObject.Find("7").GetComponent<hoMove>().Resume();

         }
         else if (PlayerPrefs.GetInt("opponent") == 5)
         {
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
             GameObject.Find("8").GetComponent<hoMove>().Resume();
             GameObject.Find("7").GetComponent<hoMove>().Resume();
             GameObject.Find("6").GetComponent<hoMove>().Resume();
         }
         else if (PlayerPrefs.GetInt("opponent") == 6)
         {
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
             GameObject.Find("8").GetComponent<hoMove>().Resume();
             GameObject.Find("7").GetComponent<hoMove>().Resume();
             GameObject.Find("6").GetComponent<hoMove>().Resume();
             GameObject.Find("5").GetComponent<hoMove>().Resume();
         }
         else if (PlayerPrefs.GetInt("opponent") == 7)
         {
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
             GameObject.Find("8").GetComponent<hoMove>().Resume();
             GameObject.Find("7").GetComponent<hoMove>().Resume();
             GameObject.Find("6").GetComponent<hoMove>().Resume();
             GameObject.Find("5").GetComponent<hoMove>().Resume();
             GameObject.Find("4").GetComponent<hoMove>().Resume();

         }
         else if (PlayerPrefs.GetInt("opponent") == 8)
         {
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
             GameObject.Find("8").GetComponent<hoMove>().Resume();
             GameObject.Find("7").GetComponent<hoMove>().Resume();
             GameObject.Find("6").GetComponent<hoMove>().Resume();
             GameObject.Find("5").GetComponent<hoMove>().Resume();
             GameObject.Find("4").GetComponent<hoMove>().Resume();
             GameObject.Find("3").GetComponent<hoMove>().Resume();
         }
         else if (PlayerPrefs.GetInt("opponent") == 9)
         {
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
             GameObject.Find("8").GetComponent<hoMove>().Resume();
             GameObject.Find("7").GetComponent<hoMove>().Resume();
             GameObject.Find("6").GetComponent<hoMove>().Resume();
             GameObject.Find("5").GetComponent<hoMove>().Resume();
             GameObject.Find("4").GetComponent<hoMove>().Resume();
             GameObject.Find("3").GetComponent<hoMove>().Resume();
             GameObject.Find("2").GetComponent<hoMove>().Resume();
         }
         else if (PlayerPrefs.GetInt("opponent") == 10)
         {
             // Ten opponents resume every object from "10" down to "1".
             GameObject.Find("10").GetComponent<hoMove>().Resume();
             GameObject.Find("9").GetComponent<hoMove>().Resume();
             GameObject.Find("8").GetComponent<hoMove>().Resume();
             GameObject.Find("7").GetComponent<hoMove>().Resume();
             GameObject.Find("6").GetComponent<hoMove>().Resume();
             GameObject.Find("5").GetComponent<hoMove>().Resume();
             GameObject.Find("4").GetComponent<hoMove>().Resume();
             GameObject.Find("3").GetComponent<hoMove>().Resume();
             GameObject.Find("2").GetComponent<hoMove>().Resume();
             GameObject.Find("1").GetComponent<hoMove>().Resume();
         }
    
    }
    /// <summary>
    /// Runs every frame, including while paused, and mirrors three prefs into the HUD. It only
    /// reads prefs, so whatever writes "currentlap", "lap" and "position" drives these labels.
    /// </summary>
    void Update()
    {
        // A missing key reads as 0, so the label shows "0" until the pref is written.
        currentlap.text = PlayerPrefs.GetInt("currentlap").ToString();
        // Replaces the bare count from Start. With "lap" at 3, the label reads "/3".
        totallaps.text = "/"+ PlayerPrefs.GetInt("lap").ToString();

        // Picks the ordinal suffix: 1 shows st, 2 shows nd, 3 shows rd, and every other value,
        // including 0, 11 or a missing key, shows th. Each branch sets all four objects, so
        // exactly one is on after this block.
        if (PlayerPrefs.GetInt("position") == 1)
        {
            st.SetActive(true);
            nd.SetActive(false);
            rd.SetActive(false);
            th.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("position") == 2)
        {
            nd.SetActive(true);
            st.SetActive(false);
            rd.SetActive(false);
            th.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("position") == 3)
        {
            nd.SetActive(false);
            st.SetActive(false);
            rd.SetActive(true);
            th.SetActive(false);
        }
        else
        {
            nd.SetActive(false);
            st.SetActive(false);
            rd.SetActive(false);
            th.SetActive(true);
        }
     // Written after the suffix, from the same pref, so the number and suffix agree. For example,
     // pref 4 gives "4" with th, and Pause later matches that "4".
     currentpos.text = PlayerPrefs.GetInt("position").ToString();
       
    } 

	/// <summary>
	/// Activates allbikes[0] to allbikes[n-1], where n is number_of_opponents, then schedules
	/// showmoving. Example n=3: bikes 0, 1 and 2 are switched on, and the rest keep their scene
	/// state.
	/// </summary>
	public void bikeactivator(){
		//this loop will start activating the ai bikes acc to the opponents selected.
		for (int a = 0; a < number_of_opponents; a++) {
						allbikes [a].SetActive (true);
				}

				// Two seconds of scaled time. Start has already set timeScale to 1 before calling
				// this method.
				Invoke ("showmoving", 2f);

    }

	/// <summary>
	/// Enables Show_turning_heavy on the first child of bikes 0 to n-1, using number_of_opponents
	/// as it is when this runs. That child must exist and carry the component, or GetChild or the
	/// .enabled access throws.
	/// </summary>
	public void showmoving(){

		for(int a=0;a<number_of_opponents;a++){
			allbikes[a].transform.GetChild(0).GetComponent<Show_turning_heavy>().enabled = true;
		}
	}
}
