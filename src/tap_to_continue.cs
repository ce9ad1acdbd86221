using UnityEngine;
using UnityEngine.UI;

public class tap_to_continue : MonoBehaviour {
	
	float a;
	public float val;
	float change;
	// Use this for initialization
	void Start () {	
		change = val;
	}
	
	// Update is called once per frame
	void Update () {
		a = gameObject.GetComponent<Image> ().color.a;
		// Direction flips only once alpha leaves 0..1, so it overshoots slightly before turning.
		if (a > 1) {
			change = -val;
		} else if (a < 0) {
			change = val;		
		}

		a += change * Time.deltaTime;
		// The colour is fixed; only alpha animates.
		gameObject.GetComponent<Image> ().color = new Color (0f, 0, 0.45f , a);
	}
}
