/*
 * Drives one computer rider's speed and sideways lean along a path owned by the parent's hoMove
 * component. Start rolls this rider's speed limits from the inspector ranges, boosting them for
 * some riders, and chains the start-up animations. Each frame, Update reads the current waypoint
 * and hm.speed, brakes or accelerates through hm.ChangeSpeed, and slides and rolls the bike toward
 * an offset chosen by waypoint name. While death is true, Update instead brakes the rider to a
 * stop and plays a recovery animation, and play_slow_run_anim then sets death back to false. Other
 * scripts read speed_now and push speed changes through set_speed_as_hit_by_other_biker.
 */
using UnityEngine;

public class Show_turning_heavy : MonoBehaviour {

	public Light brakeLight;
	public GameObject anim_obj;
	public bool death;
	public bool play_anim_normal;
	GameObject way_point;
	hoMove hm;

	float current_speed;
	float max_speed;
	float accelration;
	float sharp_turn_speed;
	float sharp_turn_de_acceleration;
	float light_turn_speed;
	float light_turn_de_acceleration;

	float percent_error;

	public float maxSpeed , maxAcc, sharpSpeed;

	/// <summary>
	/// Only element 0 of each range array is read, and its x and y are the lower and upper bounds
	/// handed to Random.Range.
	/// </summary>
	public Vector2[] random_speed;
	public Vector2[] random_acc;
	public Vector2[] random_sharp_speed;
	public Vector2[] random_sharp_de_acc;
	public Vector2[] random_light_speed;
	public Vector2[] random_light_acc;
	public Vector2[] random_error;


	float move_x;
	/// <summary>
	/// Shared by every instance: each rider whose Start runs while it is below 7 gets the extra
	/// boost below and increments it.
	/// </summary>
	public static int set_2_fast_biker;

	#region new_logic
	float movement_in_x;
	float rotation_in_z;
	CharacterController cc;
	Vector3 velacity;
	#endregion
	/// <summary>
	/// Each Start overwrites this, so with several riders it refers to whichever one started last.
	/// </summary>
	public static Show_turning_heavy instance;


	void Start () {
		instance = this;
		hm = transform.parent.GetComponent<hoMove> ();
		cc = GetComponent<CharacterController> ();


		movement_in_x = 0;

		// The starting local x is the lane the rider drifts back to on any waypoint that is not a
		// turn.
		move_x = transform.localPosition.x;

		// The boosts edit this instance's range bounds before they are rolled below. A rider whose
		// parent name equals the saved "at_ist" string gets its boost without using the shared
		// counter.
		if (PlayerPrefs.GetInt ("Knock_out") == 1) {
			if (PlayerPrefs.GetString ("at_ist") == gameObject.transform.parent.name) {

				random_speed [0].x += 20;
				random_speed [0].y += 25;

				random_acc [0].x += 8;
				random_acc [0].y += 10;

				random_sharp_speed [0].x += 12;
				random_sharp_speed [0].y += 15;
				
			}

			else {

				if(set_2_fast_biker < 7)
				{
					set_2_fast_biker++;
					
					random_speed [0].x += 30;
					random_speed [0].y += 35;
					
					random_acc [0].x += 6;
					random_acc [0].y += 8;
					
					random_sharp_speed [0].x += 15;
					random_sharp_speed [0].y += 25;

				random_light_speed[0].x += 15;
				random_light_speed [0].y += 25;

				// The light-turn deceleration bounds are set outright to 10 and 15 rather than
				// added to.
				random_light_acc [0].x = 10;
				random_light_acc [0].y = 15;
				}
			}
		} 

		else {
			// Example: a speed range of (40, 50) becomes (50, 65), so max_speed is rolled between
			// 50 and 65.
			if(set_2_fast_biker < 7)
				{
					set_2_fast_biker++;
			
					random_speed [0].x += 10;
					random_speed [0].y += 15;
					
					random_acc [0].x += 6;
					random_acc [0].y += 8;
					
					random_sharp_speed [0].x += 10;
					random_sharp_speed [0].y +=12;

				random_light_speed[0].x += 12;
				random_light_speed [0].y += 15;

				random_light_acc [0].x = 10;
				random_light_acc [0].y = 15;
				}
		

		}
		// Each limit is rolled once in Start and then stays fixed for this rider.
		max_speed = Random.Range (random_speed [0].x, random_speed [0].y);
		accelration = Random.Range (random_acc [0].x, random_acc [0].y);
		sharp_turn_speed = Random.Range (random_sharp_speed [0].x, random_sharp_speed [0].y);
		sharp_turn_de_acceleration = Random.Range (random_sharp_de_acc [0].x, random_sharp_de_acc [0].y);
		light_turn_speed = Random.Range (random_light_speed [0].x, random_light_speed [0].y);
		light_turn_de_acceleration = Random.Range (random_light_acc [0].x, random_light_acc [0].y);

		percent_error = Random.Range(random_error[0].x, random_error[0].y);

		// When "start_run" ends, play_slow_run_anim switches to "slow_run" and enables the
		// BoxCollider.
		anim_obj.GetComponent<Animation> ().Play ("start_run");
		Invoke ("play_slow_run_anim", anim_obj.GetComponent<Animation> () ["start_run"].length);
	}

	void play_slow_run_anim() {
		death = false;
		anim_obj.GetComponent<Animation> ().Play ("slow_run");
		gameObject.GetComponent<BoxCollider> ().enabled = true;
	}
	
	void Update () {
		// current_speed is read again from hm every frame, so changes made elsewhere to hm.speed
		// are picked up on the next frame.
		way_point = hm.get_current_way_point ();
		current_speed = hm.speed;

		if (!death) {
			if (way_point.transform.name == "l_l") {
				// Above the turn's limit the rider brakes, and the brake light moves a quarter of
				// the remaining way to 4 each frame (0, 1, 1.75, ...). At or under the limit, it
				// speeds up at 15 percent of the straight-line acceleration.
				if (current_speed > light_turn_speed) {
					current_speed -= light_turn_de_acceleration * Time.deltaTime;
					brakeLight.intensity= Mathf.Lerp (brakeLight.intensity, 4F, 0.25F);
					hm.ChangeSpeed(current_speed);
				} else {
					
					current_speed += accelration *0.15f* Time.deltaTime;
					hm.ChangeSpeed(current_speed);
				}
				
				// The rider slides toward 1.25 plus its rolled error and rolls toward 25 degrees.
				// At 60 frames per second the factor is about 0.02, so x closes about 2 percent of
				// the gap each frame.
				movement_in_x = Mathf.Lerp (transform.localPosition.x, (1.25f+ percent_error), (1.25f) * Time.deltaTime);
				rotation_in_z = Mathf.LerpAngle (transform.localEulerAngles.z, 25f, 4f * Time.deltaTime);
				
			} else if (way_point.transform.name == "l_r") {
				if (current_speed > light_turn_speed) {
					current_speed -= light_turn_de_acceleration * Time.deltaTime;
					brakeLight.intensity= Mathf.Lerp (brakeLight.intensity, 4F, 0.25F);
					hm.ChangeSpeed(current_speed);

				} else {
					current_speed += accelration *0.15f* Time.deltaTime;
					hm.ChangeSpeed(current_speed);

				}
				movement_in_x = Mathf.Lerp (transform.localPosition.x, (-1.25f- percent_error), (1.25f) * Time.deltaTime);
				// 335 degrees is the same roll as -25, and LerpAngle takes the short way round.
				rotation_in_z = Mathf.LerpAngle (transform.localEulerAngles.z, 335, 4* Time.deltaTime);
			} else if (way_point.transform.name == "s_l") {
				if (current_speed > sharp_turn_speed) {
					
					current_speed -= sharp_turn_de_acceleration * Time.deltaTime;
					// Sharp turns use their own speed limit and deceleration and drive the light
					// toward 8 instead of 4.
					brakeLight.intensity= Mathf.Lerp (brakeLight.intensity, 8F, 0.25F);
					hm.ChangeSpeed(current_speed);
				} else {
					current_speed += accelration *0.15f* Time.deltaTime;
					hm.ChangeSpeed(current_speed);

				}
				movement_in_x = Mathf.Lerp (transform.localPosition.x, (3.5f+ percent_error), (1.25f) * Time.deltaTime);
				rotation_in_z = Mathf.LerpAngle (transform.localEulerAngles.z, 45f, 4 * Time.deltaTime);
			} else if (way_point.transform.name == "s_r") {
				if (current_speed > sharp_turn_speed) {
					current_speed -= sharp_turn_de_acceleration * Time.deltaTime;
					brakeLight.intensity= Mathf.Lerp (brakeLight.intensity, 8F, 0.25F);
					hm.ChangeSpeed(current_speed);
				} else {
					current_speed += accelration *0.15f* Time.deltaTime;
					hm.ChangeSpeed(current_speed);

				}
				movement_in_x = Mathf.Lerp (transform.localPosition.x,(-3.5f- percent_error), (1.25f) * Time.deltaTime);
				rotation_in_z = Mathf.LerpAngle (transform.localEulerAngles.z, 315f, 4 * Time.deltaTime);
			} else {

				// Any other waypoint name counts as straight: full acceleration up to max_speed,
				// the light fading toward 0, and lane and roll easing back to their starting
				// values.
				if (current_speed < max_speed) {
					current_speed += accelration * Time.deltaTime;
					hm.ChangeSpeed(current_speed);
				}

				brakeLight.intensity= Mathf.Lerp (brakeLight.intensity, 0, 0.1f);
				movement_in_x = Mathf.Lerp (transform.localPosition.x, move_x, .5f * Time.deltaTime);

				rotation_in_z = Mathf.LerpAngle (transform.localEulerAngles.z, 0, 4 * Time.deltaTime);
			}


			transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x, transform.localEulerAngles.y, rotation_in_z);

			transform.localPosition = new Vector3 (movement_in_x, transform.localPosition.y, transform.localPosition.z);

		} else {

			// While death is set, the roll is zeroed and the collider disabled every frame, until
			// play_slow_run_anim turns the collider back on.
			transform.localEulerAngles = Vector3.zero;
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			death_happned ();
		}


		// In the "newMENU" scene, reaching path point 100 or 101 starts the fade-out once, guarded
		// by fadingCS's fadeOUT flag.
		if (Application.loadedLevelName == "newMENU" && hm.currentPoint > 99 && hm.currentPoint <102 && !fadingCS.instance.fadeOUT) {
			fadingCS.instance.fadeoutFtn ();
		} else {

		}

	}

	void callFadin()
	{
	}

	/// <summary>
	/// Brakes at twice the sharp-turn deceleration each frame. Once speed reaches 0 or less, it
	/// pins hm to 0 and, unless the "back_to_bike" state is already enabled, plays it and schedules
	/// play_slow_run_anim for its length.
	/// </summary>
	void death_happned() {

		if (current_speed > 0) {
			current_speed -= sharp_turn_de_acceleration *2* Time.deltaTime;
			hm.ChangeSpeed(current_speed);

		}else{


			hm.ChangeSpeed(0);
			if (!anim_obj.GetComponent<Animation> () ["back_to_bike"].enabled)
			{
				if (play_anim_normal) {
					anim_obj.GetComponent<Animation> () ["back_to_bike"].speed = 1;
					anim_obj.GetComponent<Animation> ().Play ("back_to_bike");
					Invoke ("play_slow_run_anim", anim_obj.GetComponent<Animation> () ["back_to_bike"].length);
				} else {
					anim_obj.GetComponent<Animation> () ["back_to_bike"].speed = 1;
					anim_obj.GetComponent<Animation> ().Play ("back_to_bike");
					Invoke ("play_slow_run_anim", anim_obj.GetComponent<Animation> () ["back_to_bike"].length);
				}
			}
		}

		
	}

	/// <summary>
	/// Returns the value cached at the last Update or death_happned, not hm.speed itself.
	/// </summary>
	public float speed_now()
	{
		return current_speed;
	}

	public void set_speed_as_hit_by_other_biker(int s) {
		// With s of 0, a speed above 5 is left unchanged and a speed of 5 or less is raised to 5,
		// so 3 becomes 5.
		int x = Mathf.Abs (s);
		// A boost always adds. A hit that would leave 5 or less sets 5, so speed 20 hit by -25
		// becomes 5.
		if (s > 0 || hm.speed - x > 5) {
			hm.speed += s;
		} else {
			hm.speed = 5;
		}
	}
}
