/*
 * Tracks the player along the waypoint_parent children in order. Each frame it advances when close
 * to a waypoint and facing roughly its way, or steps back and shows wrong_way when facing away
 * nearby. It counts laps on touching race_over_obj. Other scripts read progress through the static
 * instance and the getters.
 */
using UnityEngine;

public class distance_between_player_position_and_waypoints : MonoBehaviour
{
    public GameObject waypoint_parent;
    public GameObject wrong_way;
    public GameObject cam_handler;
    public GameObject race_over_obj;
    public GameObject current_waypoint;
    /// <summary>
    /// Distance in world units that counts as reaching a waypoint; twice this is the range of the
    /// backward check.
    /// </summary>
    public int threshold;
    /// <summary>
    /// Net waypoints passed: it rises on each forward pass and falls on backward steps, but never
    /// below 0.
    /// </summary>
    public int points_covered;
    private bool right_direcion;
    public int current;
    public int total_waypoints;
    public int points_to_cover;
    private bool invoked_one_time;
    private bool in_45dgree_turn_left;
    private bool in_45dgree_turn_right;
    private bool in_90dgree_turn_left;
    private bool in_90dgree_turn_right;
    private bool in_180dgree_turn_left;
    private bool in_180dgree_turn_right;
    private int laps_completed;
    public UnityEngine.UI.Text current_lap_text;
    public bool show_turn_indigator;
    public static distance_between_player_position_and_waypoints instance;

    private void Start()
    {
        instance = this;
        points_covered = 0;
        total_waypoints = waypoint_parent.transform.childCount;
        invoked_one_time = false;
        PlayerPrefs.SetInt("currentlap", 0);
    }

    /// <summary>
    /// The player's finish-line trigger: counts the lap, and when the laps reach the "lap" pref
    /// ends the race with the player's place, except in time trial (mode 2), which Timer ends.
    /// </summary>
    private void OnTriggerEnter(Collider obj)
    {
        if (obj.gameObject == race_over_obj)
        {
            laps_completed++;
            PlayerPrefs.SetInt("currentlap", laps_completed);
            current_lap_text.text = string.Empty + laps_completed;
            // Uses equality, so RaceFinished is sent only on the crossing that makes the count
            // match the lap setting.
            if (laps_completed == PlayerPrefs.GetInt("lap") && PlayerPrefs.GetInt("mode") != 2)
            {
                cam_handler.SendMessage("RaceFinished", set_positions.instance.get_player_position());
            }
        }
    }

    private void Update()
    {
        current_waypoint = waypoint_parent.transform.GetChild(current).gameObject;
        print("show me threshold value : " + threshold);
        if (Vector3.Distance(transform.position, waypoint_parent.transform.GetChild(current).position) < threshold)
        {
            // An angle under 89 degrees between the player's and the waypoint's forward counts as
            // passing it. For example, at 30 degrees current moves from 3 to 4.
            if (Vector3.Angle(transform.forward, waypoint_parent.transform.GetChild(current).forward) < 89)
            {
                points_covered++;
                print("in condition");
                // Wraps to 0 after the last child.
                if (current < waypoint_parent.transform.childCount - 1)
                {
                    current++;
                }
                else
                {
                    current = 0;
                }
                wrong_way.SetActive(false);
            }
        }
        else if (Vector3.Angle(transform.forward, waypoint_parent.transform.GetChild(current).forward) > 90)
        {
            if (Vector3.Distance(transform.position, waypoint_parent.transform.GetChild(current).position) < threshold * 2)
            {
                current--;
                if (current == -1)
                {
                    // Wraps from index 0 to the last waypoint; with 12 children, current becomes
                    // 11.
                    current = total_waypoints - 1;
                }
                if (points_covered > 0)
                {
                    points_covered--;
                }
                wrong_way.SetActive(true);
            }
        }
        else
        {
            wrong_way.SetActive(false);
        }
    }

    private void invoked_func_to_calculate_distance()
    {
    }

    public int get_waypoint()
    {
        return current;
    }

    /// <summary>
    /// Both getters read the waypoint currently targeted, so they change as soon as Update moves
    /// current.
    /// </summary>
    public Vector3 get_position()
    {
        return waypoint_parent.transform.GetChild(current).position;
    }

    public Vector3 get_rotation()
    {
        return waypoint_parent.transform.GetChild(current).localEulerAngles;
    }

    public bool direction()
    {
        return right_direcion;
    }

    public int get_points_covered()
    {
        return points_covered;
    }
}
