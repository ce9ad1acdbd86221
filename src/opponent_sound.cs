/*
 * Sets one opponent's engine pitch from its hoMove speed each frame, and plays action and gameplay
 * clips on request, all gated on the saved "Sound" value.
 */
using UnityEngine;

public class opponent_sound : MonoBehaviour {

	hoMove hm;

	public GameObject Engine_sound_obj;
	AudioSource Engine_sound;

	int val;
	bool sound_down_flag;

	public GameObject action_sound;
	AudioSource action_source;
	public AudioClip[] clip;

	public GameObject game_play_sound;
	AudioSource game_play_source;
	public AudioClip[] game_play_clip;

	/// <summary>
	/// Each Start overwrites this, so it refers to the last opponent started.
	/// </summary>
	public static opponent_sound oppSound;

	void Start () {

		hm = transform.parent.GetComponent<hoMove> ();
		val = 15;
		sound_down_flag = false;

		Engine_sound = Engine_sound_obj.GetComponent<AudioSource> ();
		if (action_sound != null) {
			action_source = action_sound.GetComponent<AudioSource> ();
		}
		if (game_play_sound != null) {
			game_play_source = game_play_sound.GetComponent<AudioSource> ();
		}

		// The engine sound starts only when the saved value is at least 1/30.
		if (PlayerPrefs.GetFloat ("Sound") * 30 >= 1) {
			Engine_sound.Play ();
		}
		oppSound = this;
	}
	void Update () {
		play_engine_sound ();
	}
	void play_engine_sound()
	{
		// Pitch is speed divided by val, which works like a gear. Above 2.25, val rises by 15;
		// once it has risen, a pitch under 1.5 lowers it by 15 only while val is 55 or more.
		// Example: speed 36 at val 15 gives 2.4, so val becomes 30 and the next pitch is 1.2.
		Engine_sound.pitch = hm.speed / val;
		if(Engine_sound.pitch == 0)
		{
			Engine_sound.pitch = 0.1f;
		}

		if(Engine_sound.pitch > 2.25f)
		{
			sound_down_flag = true;
			val += 15;
		}
		else if(Engine_sound.pitch < 1.5f && sound_down_flag)
		{
			if(val >= 55)
			val -= 15;
		}
	}

	public void play_action_sound(int i)
	{
		action_source.clip = clip [i];
		if(PlayerPrefs.GetFloat ("Sound") * 30 >= 1 && !action_source.isPlaying)
		{
			action_source.Play ();
		}
	}

	public void play_game_play_sound(int i)
	{
		game_play_source.clip = game_play_clip [i];
		if(PlayerPrefs.GetFloat ("Sound") * 30 >= 1 && !game_play_source.isPlaying)
		{
			game_play_source.Play ();
		}
	}

}
