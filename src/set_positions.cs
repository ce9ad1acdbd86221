/*
 * Ranks every bike in the race by waypoints covered and shows the player's place.
 * set_positions_at_start sizes the arrays and fills all_bikes and pos. After that,
 * set_positions_func rebuilds the ranking about once a second and sorts the bikes into pos, high
 * to low. It then updates the place text, PlayerPrefs and a popup. The last entry of pos holds the
 * bike in last place, which the knockout methods read.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

//The actual code to set positions would be copy pasted from position_determiner script
public class set_positions : MonoBehaviour {


    public GameObject[] all_bikes;
    public GameObject[] eleminated_bikes;

    public Text player_pos;
    private Dictionary<GameObject, float> dic;
    public GameObject[] pos;
    float angle, factor;
    public bool check = false;
    public bool pos_popup_enable;
    public GameObject pos_popup;

    /// <summary>
    /// Points to the instance whose Start ran most recently.
    /// </summary>
    public static set_positions instance;

    public int index;
    public int player_position , index_for_eleminated_bikes ;
    public int prev_pos, Curr_pos;
    // Use this for initialization
    void Start () {
        instance = this;
        index = 0;
        index_for_eleminated_bikes = 0;
        dic = new Dictionary<GameObject, float>();
        pos_popup_enable = true;
        pos_popup.SetActive(false);
        set_positions_func();

    }

    public void set_positions_func()
    {
        
        // The next call is scheduled before any work here, so the one-second repeat stays set up
        // even if this pass throws. Each outside call, from Start or from start_moving, starts its
        // own repeat chain.
        Invoke("set_positions_func", 1.0f);
        for (int j=0; j < all_bikes.Length; j++ )
        {

            float waypoint_num;
            if (all_bikes[j].transform.tag == "Player")
            {
                // The player's count comes from a different component than the opponents'.
                waypoint_num = all_bikes[j].GetComponent<distance_between_player_position_and_waypoints>().get_points_covered();
                Debug.Log("player covered wavepoints" + waypoint_num);
            }
            else
            {
                waypoint_num = all_bikes[j].GetComponent<get_covered_waypoints>().get_covered_points();
            }
            // Add throws on a key already present, so the dictionary must be empty here. The Clear
            // at the end of each pass keeps it empty.
            dic.Add(all_bikes[j], waypoint_num);
        }
        

        // OrderByDescending is stable, so bikes with equal counts keep the dictionary's
        // enumeration order.
        IOrderedEnumerable<KeyValuePair<GameObject, float>> sortedDict = from entry in dic orderby entry.Value descending select entry;


       
        // This local hides the field index, which counts the bikes added at start, and leaves that
        // field unchanged.
        int index = 0;
        foreach (KeyValuePair<GameObject, float> pair in sortedDict)
        {
            pos[index] = pair.Key;
            if (pair.Key.transform.tag == "Player")
            {
                player_pos.text = string.Empty + (index + 1);
                Curr_pos = index + 1;
                PlayerPrefs.SetInt("position", Curr_pos);
                pos_popup.GetComponent<Text>().text = string.Empty + Curr_pos;
               
                // prev_pos starts at 0, so the first pass always shows the popup. After that it
                // appears only when the player's place changes.
                if (prev_pos != Curr_pos)
                {
                    if (pos_popup.activeSelf)
                    {
                        // Turning the popup off and on again triggers Unity's OnDisable and
                        // OnEnable on it even if it is already showing.
                        pos_popup.SetActive(false);
                    }
                    pos_popup.SetActive(true);
                    prev_pos = Curr_pos;
                    // Each change schedules its own hide 5 s later, in place of an earlier
                    // scheduled one.
                    CancelInvoke("disablepopup");
                    Invoke("disablepopup", 5.0f);

                }

                player_position = index + 1;
            }
            index++;
        }
        dic.Clear();
    }

    public void disablepopup()
    {
        pos_popup.SetActive(false);

    }

    public void enablePOPup()
    {
        pos_popup_enable = true;

    }



    /// <summary>
    /// Fills pos and all_bikes in call order. initialize_arrays must run first, and calls past its
    /// size throw IndexOutOfRangeException.
    /// </summary>
    public void set_positions_at_start_through_func(GameObject obj)
    {
        pos[index] = obj;
        all_bikes[index] = obj;
        index++;
    }

    public void set_positions_of_eleminated_bikes_at_start_through_func(GameObject obj)//this function is used in knock_out mode, basically the idea is that , 12 bikes are placed on map , but some would be left out, the task is to eleminate those init
    {
        eleminated_bikes[index_for_eleminated_bikes] = obj;//since game objects are in initial position base on bikes numbers ,we can set this at start;
        index_for_eleminated_bikes++;
    }

    /// <summary>
    /// set_positions_at_start passes the number of bikes racing, which is opponents plus the
    /// player.
    /// </summary>
    public void initialize_arrays(int size)
    {
        pos = new GameObject[size];
        all_bikes = new GameObject[size];
    }

    public void initialize_eleminated_bike_array(int size)
    {
        eleminated_bikes = new GameObject[size];
    }

    /// <summary>
    /// The last slot of pos holds the bike in last place. The result is true when that bike is the
    /// player.
    /// </summary>
    public bool either_player_eliminated_or_not()
    {
        if (pos[pos.Length-1].transform.tag == "Player")
        {
            return true;
        }
        else {
            return false;
        }
    }

    public string get_eliminated_biker_name()
    {
        return pos[pos.Length - 1].transform.name;
    }

    /// <summary>
    /// Gives the name of the leading bike other than the player, which needs at least two entries
    /// in pos.
    /// </summary>
    public string get_ist_biker_name()
    {
        if(pos[0].transform.tag == "Player")
        {
            return pos[1].transform.name;
        }
        else
        {
            return pos[0].transform.name;
        }
    }

    public void set_eliminated_bike()
    {
        // The bike in last place is marked by its get_bike_num number, so in the next race
        // position_determiner leaves it out.
        int bike_num = pos[pos.Length - 1].GetComponent<get_bike_num>().return_bike_num();
        knock_out_markers.set_eliminated_bike(bike_num);//sets this biker as eliminated
    }

    public int get_total_bikers_left()
    {
        // Returns the array's size, fixed by initialize_arrays, not a count of bikes still moving.
        return pos.Length;
    }
    public int get_player_position()
    {
        return player_position;
    }
}
