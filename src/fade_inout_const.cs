using UnityEngine;

public class fade_inout_const : MonoBehaviour {

	float a;

	public float val;

	float change;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		a = gameObject.GetComponent<UnityEngine.UI.Image>().color.a;
		
		// Ping-pongs the alpha between 0 and 0.95 at val per second; change starts at 0, so an
		// alpha already between those limits never moves.
		if(a > 0.95f)
		{
			change = -val;
		}
		
		else if(a < 0)
		{
			change = val;
		}
		
		a += change * Time.deltaTime;
		
		gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,a);

	}
}
