/*
 * Handles one opponent bike's height and contacts on the track. Update caps the local y at a
 * height that depends on the loaded scene. OnTriggerEnter reports a lap to the parent's
 * get_covered_laps when the finish object is touched, at most once per 2 seconds. Collisions are
 * ignored for 5 seconds after Start. After that, hitting the Player costs 25 speed, and hitting
 * another opponent freezes both bodies briefly and moves 25 speed from the rider with the higher
 * cached speed to the other one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class enemy_colission_detection : MonoBehaviour {

	bool trigger_once,can_collide;
	GameObject tempObj;
	// Use this for initialization
	void Start () 
	{
		trigger_once = true;
		can_collide = false;
		// Until invoked runs, can_collide stays false and OnCollisionEnter does nothing.
		Invoke ("invoked", 5f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Each scene has its own threshold and reset height: above 0.2 goes to 0, above 2.3 to 2,
		// above 1 to 1, and above 2 to 1.8. For example, in "Level_2" a y of 2.5 becomes 2.
		if(Application.loadedLevelName == "Level_1")
		{
			if (gameObject.transform.localPosition.y >0.2f) {

				gameObject.transform.localPosition = new Vector3 (gameObject.transform.localPosition.x, 0, gameObject.transform.localPosition.z); 
			}
		}

		if(Application.loadedLevelName == "Level_2")
		{
			if (gameObject.transform.localPosition.y >2.3f) {
				
				gameObject.transform.localPosition = new Vector3 (gameObject.transform.localPosition.x, 2, gameObject.transform.localPosition.z); 
			}
		}

		if(Application.loadedLevelName == "Level_3")
		{
			if (gameObject.transform.localPosition.y > 1) {
				gameObject.transform.localPosition = new Vector3 (gameObject.transform.localPosition.x, 1, gameObject.transform.localPosition.z);  
			}
		}

		if(Application.loadedLevelName == "Level_4")
		{
			if (gameObject.transform.localPosition.y > 2) {
				gameObject.transform.localPosition = new Vector3 (gameObject.transform.localPosition.x,1.8f, gameObject.transform.localPosition.z);  
			}
		}
	}

	void FixedUpdate()
	{
		
	}

	void invoked()
	{
		can_collide = true;
	}

	//race completed obj 
	void OnTriggerEnter(Collider obj)
	{
		// trigger_once stops a single pass through the finish object from counting several laps,
		// and can_collide_again re-arms it 2 seconds later.
		if (obj.transform.tag == "race_over_obj" && trigger_once) {
			trigger_once = false;
			gameObject.transform.parent.GetComponent<get_covered_laps> ().lap_completed ();
			Invoke ("can_collide_again", 2);
		}
	}

	void unfreezeY()
	{
		// The bitwise complement sets every constraint flag except FreezePositionY. After the full
		// freeze, only vertical movement is released, while X and Z position and all rotation stay
		// frozen.
		gameObject.GetComponent<Rigidbody> ().constraints = ~RigidbodyConstraints.FreezePositionY;
		if(tempObj!=null)
		{
			// tempObj keeps the last opponent hit, so a later Player hit applies this to that bike
			// again.
			tempObj.GetComponent<Rigidbody> ().constraints = ~RigidbodyConstraints.FreezePositionY;
		}
	}

	void can_collide_again()
	{
		trigger_once = true;
	}

	void OnCollisionEnter(Collision obj)
	{
		if (can_collide) { 
			if (obj.transform.tag == "Player" && gameObject.GetComponent<Show_turning_heavy> ().speed_now () > 0) {
				gameObject.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (-25);
				// speed_now returns the speed cached at this rider's last Update, so within the
				// same frame it is unchanged by the call above.
				if(gameObject.GetComponent<Show_turning_heavy> ().speed_now () <= 0)
				{
					gameObject.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (0);
				}
				// Freezing every axis and zeroing velocity cancels the push from the impact, and
				// unfreezeY partly lifts the freeze 0.25 seconds later.
				gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezeAll;
				gameObject.GetComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 0);
				Invoke ("unfreezeY", 0.25f);
			}

			// Tags compare exactly, including the trailing space in "stones ". An object with no
			// parent is not a rival.
			if (obj.transform.tag != "Player" && obj.transform.tag != "road" && obj.transform.tag != "stones " && obj.transform.tag != "grass" && obj.transform.parent != null && obj.transform.parent.tag == "Opponents") {

				gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezeAll;
				gameObject.GetComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 0);

				obj.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezeAll;
				obj.gameObject.GetComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 0);
				tempObj = obj.gameObject;
				Invoke ("unfreezeY", 0.25f);

				// On either side of the 20 mark, the rider with the higher cached speed takes -25
				// and the other +25, and on equal speeds this bike gains. Example: 30 against 22
				// sets this bike to 5 through the hit rule and raises the other to 47.
				if (gameObject.GetComponent<Show_turning_heavy> ().speed_now () > 20 || obj.transform.GetComponent<Show_turning_heavy> ().speed_now () > 20) {
					if (gameObject.GetComponent<Show_turning_heavy> ().speed_now () > obj.transform.GetComponent<Show_turning_heavy> ().speed_now ()) {
						gameObject.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (-25);
						obj.transform.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (25);
					} else {
						gameObject.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (25);
						obj.transform.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (-25);
					}
				} else {

					if (gameObject.GetComponent<Show_turning_heavy> ().speed_now () > obj.transform.GetComponent<Show_turning_heavy> ().speed_now ()) {

						gameObject.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (-25);

						obj.transform.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (25);
					} else {
						obj.transform.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (-25);
						gameObject.GetComponent<Show_turning_heavy> ().set_speed_as_hit_by_other_biker (25);
					}

				}
			}
		}
	}
}
