/*
 * Each time the object is enabled, waits ist_invoke seconds and then fills an Image in steps of
 * 0.33, one step per second. After the third step it waits 0.8 s and calls start on
 * canvas_handler's gamemanager.
 */
using UnityEngine;

public class decrease_fill_amount_in_321 : MonoBehaviour {

	
	public float ist_invoke;

	public GameObject sound_obj;
	public GameObject canvas_handler;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnEnable()
	{
		Invoke("decreace", ist_invoke);
	}

	void decreace()
	{
		// Starting from 0, fill becomes 0.33 and then 0.66, and each of these schedules another
		// call after 1 s. The next step gives 0.99, which goes to starnew. At 0.7 or more, nothing
		// is scheduled.
		if (gameObject.GetComponent<UnityEngine.UI.Image> ().fillAmount < 0.7f) 
		{
			gameObject.GetComponent<UnityEngine.UI.Image> ().fillAmount = gameObject.GetComponent<UnityEngine.UI.Image> ().fillAmount + 0.33f;
			if(gameObject.GetComponent<UnityEngine.UI.Image> ().fillAmount <= 0.33f)
			{
				Invoke ("decreace", 1f);
			}
			else if(gameObject.GetComponent<UnityEngine.UI.Image> ().fillAmount <= 0.66f)
			{
				Invoke ("decreace", 1f);
			}
			else
			{
				Invoke ("starnew", 0.8f);
				print ("startsss");
			}
		}
	}

	public void starnew()
	{
		canvas_handler.GetComponent<gamemanager>().start();
	}

}
