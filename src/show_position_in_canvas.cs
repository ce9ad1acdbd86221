/*
 * Fills one results-table row, when it is enabled, for the rank in which_pos_to_show. Ranks within
 * set_positions.pos show that bike's name and a country label, taking the player's name and
 * country from saved prefs and turning on child 4 only for the player's row. Higher ranks are read
 * from eleminated_bikes and labelled "Knocked Out" in knockout mode or "Not Participating"
 * otherwise. The row depends on a fixed child order: 1 is the name, 2 is hidden for knocked-out
 * rows, 3 is the country or status, and 4 is on only for the player.
 */
using UnityEngine;
using UnityEngine.UI;

public class show_position_in_canvas : MonoBehaviour {

	public int which_pos_to_show;
	public GameObject position_obj;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnEnable()
	{
		// This runs only in OnEnable, so the row shows pos as it was at that moment and is not
		// refreshed while it stays active.
		if(which_pos_to_show < position_obj.GetComponent<set_positions>().pos.Length)
		{
			GameObject player_name = transform.GetChild (1).gameObject;
			
			if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].tag == "Player")
			{
				transform.GetChild(4).gameObject.SetActive (true);
			}
			else
			{
				transform.GetChild(4).gameObject.SetActive (false);
			}
			
			if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].tag == "Player")
			{
				player_name.GetComponent<Text>().text = PlayerPrefs.GetString("playerNamee");
				transform.GetChild(3).gameObject.GetComponent<Text>().text = PlayerPrefs.GetString("countryNamee");
			}
			else
			{
				player_name.GetComponent<Text>().text = position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name;
				
				// Each rival name maps to a fixed country label, and a name not listed leaves
				// child 3's text unchanged.
				if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Aaric")
				{
					transform.GetChild(3).GetComponent<Text>().text = "Germany";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Barth")
				{
					transform.GetChild(3).GetComponent<Text>().text = "United Kingdom";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Calvin")
				{
					transform.GetChild(3).GetComponent<Text>().text = "France";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "David")
				{
					transform.GetChild(3).GetComponent<Text>().text = "Australia";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Alix")
				{
					transform.GetChild(3).GetComponent<Text>().text = "Russia";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Edward")
				{
					transform.GetChild(3).GetComponent<Text>().text = "South Africa";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Amiir")
				{
					transform.GetChild(3).GetComponent<Text>().text = "America";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Terry")
				{
					transform.GetChild(3).GetComponent<Text>().text = "Turkey";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Sax")
				{
					transform.GetChild(3).GetComponent<Text>().text = "Austria";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Zach")
				{
					transform.GetChild(3).GetComponent<Text>().text = "Japan";
				}
				else if(position_obj.GetComponent<set_positions>().pos[which_pos_to_show].name == "Gary")
				{
					transform.GetChild(3).GetComponent<Text>().text = "Italy";
				}
			}
		}
		else
		{
			if( PlayerPrefs.GetInt("Knock_out" , 0)  == 1)
			{
				GameObject player_name = transform.GetChild (1).gameObject;
				
				// Rows past the ranked list index eleminated_bikes by their distance from the end
				// of pos: with 6 ranked bikes, rank 6 reads entry 0 and rank 8 reads entry 2. This
				// branch matches the player by object name "Player", not by tag.
				if(position_obj.GetComponent<set_positions>().eleminated_bikes[ Mathf.Abs(position_obj.GetComponent<set_positions>().pos.Length - which_pos_to_show)].name == "Player")
				{
					player_name.GetComponent<Text>().text = PlayerPrefs.GetString("playerNamee");
					transform.GetChild(3).gameObject.GetComponent<Text>().text = PlayerPrefs.GetString("countryNamee");
				}
				else
				{
					player_name.GetComponent<Text>().text = position_obj.GetComponent<set_positions>().eleminated_bikes[ Mathf.Abs(position_obj.GetComponent<set_positions>().pos.Length - which_pos_to_show)].name;
				}
				// Child 3 changes from the country label to the status text.
				transform.GetChild(2).gameObject.SetActive(false);
				player_name = transform.GetChild (3).gameObject;
				player_name.SetActive(true);
				player_name.GetComponent<Text>().text = "Knocked Out";
				transform.GetChild(4).gameObject.SetActive(false);
			}
			else
			{
				// Outside knockout there is no player check, and the name always comes from the
				// bike object's name.
				GameObject player_name = transform.GetChild (1).gameObject;
				player_name.GetComponent<Text>().text = position_obj.GetComponent<set_positions>().eleminated_bikes[ Mathf.Abs(position_obj.GetComponent<set_positions>().pos.Length - which_pos_to_show)].name;
				player_name = transform.GetChild (3).gameObject;
				player_name.SetActive(true);
				player_name.GetComponent<Text>().text = "Not Participating";
				transform.GetChild(4).gameObject.SetActive(false);
			}
		}

	}

}
