/*
 * Enables Show_turning_heavy on each opponent bike. One second later it starts set_positions_func,
 * which then repeats itself every second.
 */
using UnityEngine;

public class start_moving : MonoBehaviour {

    public GameObject[] opponents_bikes;
    public GameObject position_handler;
    // Use this for initialization
    void Start () {
		
	}

    public void start_movement()
    {
        for(int i=0; i<opponents_bikes.Length; i++)
        {
            opponents_bikes[i].gameObject.GetComponent<Show_turning_heavy>().enabled = true;
        }
        Invoke("call_func_to_set_positions", 1.0f);
    }

    void call_func_to_set_positions()
    {
        position_handler.GetComponent<set_positions>().set_positions_func();
    }

}
