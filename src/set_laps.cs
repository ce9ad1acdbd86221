using UnityEngine;
using UnityEngine.UI;

public class set_laps : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Shows the total as "/ N" from the "lap" count the menu stores. With none saved it shows "/ 1".
		gameObject.GetComponent<Text> ().text = "/ " + PlayerPrefs.GetInt ("lap", 1);
	}
	
	// Update is called once per frame
	void Update () {

	}
}
