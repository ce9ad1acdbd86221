/*
 * From the first frame, lowers the Image's alpha by change per second until it is at or below 0,
 * then disables itself.
 */
using UnityEngine;

public class fadout : MonoBehaviour {

	
	float a;
	
	public float change;
	
	bool reqq_update;
	
	
	// Use this for initialization
	void Start () 
	{
		reqq_update = true;
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(reqq_update)
		{
			a = gameObject.GetComponent<UnityEngine.UI.Image>().color.a;
			
			if(a > 0)
			{
				a -= change * Time.deltaTime;
				
				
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
		gameObject.GetComponent<fadout>().enabled = false;
		// Only an object named "brake" hands over to its Blinking component when the fade ends.
		if(gameObject.name == "brake")
		{
			gameObject.GetComponent<Blinking>().enabled = true;
		}
	
	}
	
}
