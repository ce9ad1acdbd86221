using UnityEngine;
using UnityEngine.UI;

public class how_many_enemies : MonoBehaviour {

    public GameObject[] homove_obj;
    public GameObject[] stand;
    public int enemy_count;
    public Text total_oppoenets_in_ui;
    public static int knock_out_opponents_now = 12;//starting with 12 and a static value, because for knock out I set only one race, and then PlayerPref for Race would be 0 after the second time, and then normal race would work fine with static values
    // Use this for initialization
    void Start () {
		if(PlayerPrefs.GetInt("Knock_out", 0) == 1)//These all are the different modes
        {
            // Static, so it survives scene loads: each knockout race has one opponent fewer than
            // the last, 11 first, then 10.
            knock_out_opponents_now--;
            enemy_count = knock_out_opponents_now;
        }
        else if(PlayerPrefs.GetInt("Race", 0) != 1)
        {
            // Neither knockout nor race takes the count the menu stored.
            enemy_count = PlayerPrefs.GetInt("opponent");
        }
        // Plus one counts the player.
        total_oppoenets_in_ui.text = " / " + (enemy_count + 1);
	}
	
}
