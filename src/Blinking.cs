/*
 * Pulses a UI Image's alpha between about 0 and 1 while the shared static flag blinking is set,
 * and hides the Image otherwise; reqq_update true marks the fading-out phase.
 */
using UnityEngine;

public class Blinking : MonoBehaviour {

	float a;
	
	public float change;
	
	bool reqq_update;

	public static bool blinking;
	
	// Use this for initialization
	void Start () {
		
		reqq_update = false;

		// Static and shared, so any Blinking instance that starts turns blinking off for every
		// instance.
		blinking = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(blinking)
		{
			gameObject.GetComponent<UnityEngine.UI.Image>().enabled = true;
			a = gameObject.GetComponent<UnityEngine.UI.Image>().color.a;

			if(a > 0 && reqq_update)
			{
				a -= change * Time.deltaTime;

				if(a < 0)
				{
					reqq_update = false;
				}
			}
			
			if(a <= 1 && !reqq_update)
			{
				a += change * Time.deltaTime;

				
				if(a > 1)
				{
					reqq_update = true;
				}
			}

			gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,a);
		}
		else
		{
			gameObject.GetComponent<UnityEngine.UI.Image>().enabled = false;
		}
		
		
		
	}
}
