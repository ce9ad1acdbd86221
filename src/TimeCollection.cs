using UnityEngine;
using UnityEngine.UI;

public class TimeCollection : MonoBehaviour {

	public GeneralEndOfRaceCS timerObjects;

	public  gamemanager manager;

	public  Timer myTime;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	/// <summary>
	/// Fills in a finish-time slot when a bike enters this trigger; with opponent set to 1 only
	/// "bike1" counts, with 2 either "bike1" or "bike2" does.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if (PlayerPrefs.GetInt("opponent") == 1)
		{
			if (other.gameObject.tag == "bike1")
			{
				print("when");
				// The slot follows the shown position text: "2" writes slot 0, anything else
				// writes slot 1, so a later crossing overwrites an earlier one.
				if (manager.currentpos.text == "2")
				{
					// Seconds are zero-padded, so 1 minute 5 seconds reads "1.05".
					timerObjects.Timer[0].text = myTime.minutes.ToString() + "." + myTime.seconds.ToString("00");
				}
				else
				{
					timerObjects.Timer[1].text = myTime.minutes.ToString() + "." + myTime.seconds.ToString("00");
				}
			}
		}else if(PlayerPrefs.GetInt("opponent") ==2)
		{
			if (other.gameObject.tag == "bike1")
			{
				print("when");
				if (manager.currentpos.text == "2")
				{
					timerObjects.Timer[0].text = myTime.minutes.ToString() + "." + myTime.seconds.ToString("00");
				}
				else
				{
					timerObjects.Timer[1].text = myTime.minutes.ToString() + "." + myTime.seconds.ToString("00");
				}
			}

			else if (other.gameObject.tag == "bike2")
			{
				if (manager.currentpos.text == "2")
				{
					timerObjects.Timer[0].text = myTime.minutes.ToString() + "." + myTime.seconds.ToString("00");
				}
				else
				{
					timerObjects.Timer[2].text = myTime.minutes.ToString() + "." + myTime.seconds.ToString("00");
				}
			}


		}
	}
}
