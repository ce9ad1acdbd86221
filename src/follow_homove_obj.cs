/*
 * Holds a bike back until the hoMove object it follows passes it on world x. It then stops that
 * object, enables the child Bike's Show_turning_heavy, and from then on eases its own rotation and
 * its x and z toward the leader while copying y directly.
 */
using UnityEngine;

public class follow_homove_obj : MonoBehaviour 
{

	public GameObject homove_to_follow;
	CharacterController cc;
	hoMove hm;
	bool start_move;

	public int bike_num;

	void Start () 
	{
		hm = homove_to_follow.GetComponent<hoMove> ();

		start_move = false;
	}
	
	void Update () 
	{
		// start_move makes this hand-off run only once.
		if (homove_to_follow.transform.position.x > transform.position.x && !start_move) {
			hm.ChangeSpeed (0);
			start_move = true;
			transform.Find ("Bike").GetComponent<Show_turning_heavy> ().enabled = true;
		}

		if (start_move) {
			transform.eulerAngles = new Vector3 (Mathf.LerpAngle (transform.eulerAngles.x, homove_to_follow.transform.eulerAngles.x, 2 * Time.deltaTime), Mathf.LerpAngle (transform.eulerAngles.y, homove_to_follow.transform.eulerAngles.y, 2 * Time.deltaTime), Mathf.LerpAngle (transform.eulerAngles.z, homove_to_follow.transform.eulerAngles.z, 2 * Time.deltaTime));
			// A factor of 3 times deltaTime closes about 5 percent of the x and z gap per frame at
			// 60 frames per second.
			transform.position = new Vector3 (Mathf.Lerp (transform.position.x, homove_to_follow.transform.position.x, 3 * Time.deltaTime), homove_to_follow.transform.position.y, Mathf.Lerp (transform.position.z, homove_to_follow.transform.position.z, 3 * Time.deltaTime));
		}

	}
	public int get_bike_num()
	{
		return bike_num;
	}
}
