using UnityEngine;
using UnityEngine.UI;

public class set_positions_at_start : MonoBehaviour {

    public GameObject[] all_bikes;
    int position;
    public Text player_pos;
    public GameObject obj_with_position_handler_Script;//this is the object that contains set_position script to facilitte the fetching positions at runtime
    int current_race;
    public GameObject current_race_pallet;
    public Text current_race_num;
    // Use this for initialization
    void Start () {
        position = 1;
        Invoke("init_position_Arrays", 0.25f);//this init methods is must be only called once, calling it again and again will lead to access arrays out of bounds
        // Runs after the 0.25 s array setup, because the appends need those arrays already sized.
        Invoke("set_positions", 1.0f);
        if(PlayerPrefs.GetInt("Knock_out",0) == 1)
        {
            current_race_pallet.SetActive(true);//Shows the current race number , since ui showing arrows are below this false represents eliminated bikers
        }
    }

    void init_position_Arrays()
    {
        obj_with_position_handler_Script.GetComponent<set_positions>().initialize_arrays(gameObject.GetComponent<how_many_enemies>().enemy_count + 1);
        // Eliminated slots are 12 minus the riders in this race; 9 opponents plus the player gives
        // 12 - 10 = 2.
        obj_with_position_handler_Script.GetComponent<set_positions>().initialize_eleminated_bike_array(12 - (gameObject.GetComponent<how_many_enemies>().enemy_count + 1));
    }
    
    void set_positions()
    {

        // The order of all_bikes sets the starting places: each active bike gets the next number,
        // from 1.
        for (int i = 0; i < all_bikes.Length; i++)
        {
            if (all_bikes[i].activeInHierarchy)//bikes which weren't eliminated will be mannaged 
            {
                // The number of active bikes has to match enemy_count + 1, the array size set in
                // init_position_Arrays.
                obj_with_position_handler_Script.GetComponent<set_positions>().set_positions_at_start_through_func(all_bikes[i]);
                if (all_bikes[i].tag == "Player")
                {
                    print("asdfasfzsd");
                    player_pos.text = string.Empty + position;
                }
                position++;
            }
            else//the ones eliminated one need to be added in a corresponding array
            {
                obj_with_position_handler_Script.GetComponent<set_positions>().set_positions_of_eleminated_bikes_at_start_through_func(all_bikes[i]);
                current_race++;
            }

        }
    }
}
