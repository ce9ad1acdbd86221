using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Ranks the player and the opponents by waypoints covered, with the leader first in pos.
/// </summary>
public class position_determiner : MonoBehaviour
{

    public GameObject[] opponents;
    public GameObject player;
    public Text player_pos;
    private Dictionary<GameObject, int> dic;
    public GameObject[] pos;
    // Use this for initialization
    void Start()
    {
        // One slot per rider: every opponent plus the player.
        pos = new GameObject[gameObject.GetComponent<how_many_enemies>().enemy_count +1];//intializing it to total number of positions
        dic = new Dictionary<GameObject, int>();
        for (int i = 0; i < opponents.Length; i++)
        {
            if (!knock_out_markers.get_flag_At(i))//at each biker position, it gets the flag; if at a certain position the flag is false, then that bike is not eliminated, thus will be included in the game
            {//if it is a knock_out mode then only some bikes are excluded , in case of Race mode all bikes are added
                // A snapshot at Start; waypoint counts keep changing during the race.
                dic.Add(opponents[i], opponents[i].GetComponent<get_covered_waypoints>().get_covered_points());
            }
        }
        // The player's count comes from a different component than the opponents' counts.
        dic.Add(player, player.GetComponent<distance_between_player_position_and_waypoints>().get_points_covered());

        // Descending, so the rider with the most waypoints lands at index 0; OrderBy is stable, so
        // tied riders keep the dictionary's enumeration order.
        IOrderedEnumerable<KeyValuePair<GameObject, int>> sortedDict = from entry in dic orderby entry.Value descending select entry;

        int index = 0;
        foreach (KeyValuePair<GameObject, int> pair in sortedDict)
        {
            pos[index] = pair.Key;
            index++;
        }
        dic.Clear();//clears the dictionary so that next time it could determine the positions again
        //Here is an explanation about how it works, two sample Bikes are just done here to make it easy to understand, as it would work fine for other bikes
        /*
         Suppose there are two bikes, when game begins they just move along and collect waypoints, If at a certain instance 
         bike1 has collected 32 waypoints and bike2 has collected 29 waypoints.then obviously bike1 is at front and bike2 is being left behind.
         
         what is happening is that bike1 has key bike1gameobject and collected 32 waypoints as int value and bike2 has key bike2gameobject and has collected 29 waypoints.
        Thus a pair is created with the key and its value
         this process is repeated for both bikes
      Now this pair is added to custom dictionary, now sorting takes place i.e bike1,32 is packed with key bike1gameobject now this pair and pair2 containing bike2 gameobject key and 29 waypoints is sorted based on waypoints in discending order
     
         now dictionary is just a list that has pair1 and pair2 has
            pair1 pair2
         [bike1,32] [bike2,29]
     so simple right ? Each pair corresponds to an element in a list, if there would have been 4 bikes, then there would have 4 pairs and each pair has element in a list 
        at index 0 , we have pair1 of bike 1, and so on, so now we can easily get gameobject and its name 
         */

    }

    void Update()
    {

    }

    /// <summary>
    /// Reranks every 0.5 s by rescheduling itself at the end, so one outside call starts the loop.
    /// </summary>
    public void set_positionssssss()
    {
        for (int j = 0; j < opponents.Length; j++)
        {
            // Only active opponents are ranked, so bikes switched off in the scene drop out of the
            // places.
            if (opponents[j].activeInHierarchy)
            {
                dic.Add(opponents[j], opponents[j].GetComponent<get_covered_waypoints>().get_covered_points());
            }
        }
        // Dictionary.Add throws if the key is already present, so dic has to be empty when each
        // pass begins.
        dic.Add(player, player.GetComponent<distance_between_player_position_and_waypoints>().get_points_covered());

        IOrderedEnumerable<KeyValuePair<GameObject, int>> sortedDict = from entry in dic orderby entry.Value descending select entry;

        int index = 0;
        foreach (KeyValuePair<GameObject, int> pair in sortedDict)
        {
            pos[index] = pair.Key;
            // The place shown is index plus one, so the leader reads 1.
            if (pair.Key.transform.tag == "Player")
            {
                player_pos.text = string.Empty + (index + 1);

            }
            index++;
        }
        // Cleared so that the next pass can add the same keys again.
        dic.Clear();

        // Invoke takes the method name as a string, so renaming the method breaks this call
        // without a compile error.
        Invoke("set_positionssssss", 0.5f);
    }
}
