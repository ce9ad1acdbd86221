/*
 * Counts the laps this object has completed and reports that count to callers.
 */
using UnityEngine;
using UnityEngine.UI;

public class get_covered_laps : MonoBehaviour {

    public int laps_covered;
    // Use this for initialization
    void Start () {
        laps_covered = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void lap_completed()
    {
        laps_covered++;

        // Vector3.Lerp clamps t to 1, so a t of 30 makes this set the local z rotation straight to
        // 0, keeping x and y.
        gameObject.transform.localEulerAngles = Vector3.Lerp(new Vector3(gameObject.transform.localEulerAngles.x, gameObject.transform.localEulerAngles.y, gameObject.transform.localEulerAngles.z), new Vector3(gameObject.transform.localEulerAngles.x, gameObject.transform.localEulerAngles.y, 0), 30);
    }

    public int get_lap_completed()
    {
        return laps_covered;
    }
}
