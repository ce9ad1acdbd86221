/*
 * After invoke_timer seconds, raises the Image's alpha by change per second until it reaches 1,
 * then stops updating.
 */
using UnityEngine;

public class fadin : MonoBehaviour {
	
	float a;
	
	public float change;
	
	public float invoke_timer;
	
	bool reqq_update;

	// Use this for initialization
	void Start () 
	{
		reqq_update = false;

		Invoke("invoke_func",invoke_timer);
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(reqq_update)
		{
			a = gameObject.GetComponent<UnityEngine.UI.Image>().color.a;
			
			// The last step can overshoot 1; that value is written once, and the next frame ends
			// the fade.
			if(a < 1)
			{
				a += change * Time.deltaTime;
				
				
			}
			else
			{
				disable();
			}
			
			gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,a);
		}
		
	}
	
	void disable()
	{
		reqq_update = false;
		
	}
	
	void invoke_func()
	{
		reqq_update = true;

	}
	
}
