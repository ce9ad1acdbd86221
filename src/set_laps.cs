using UnityEngine;
using UnityEngine.UI;

public class set_laps : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Shows the total as "/ N". With no saved lap count it shows "/ 1".
		gameObject.GetComponent<Text> ().text = "/ " + PlayerPrefs.GetInt ("Laps", 1);
	}
	
	// Update is called once per frame
	void Update () {

	}
}
