/*
 * Counts how many times the hoMove component's current waypoint changes, polling it every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class get_covered_waypoints : MonoBehaviour {

    public int prev;
    public int covered_points;

    private hoMove hm;
	// Use this for initialization
	void Start () {
        hm = GetComponent<hoMove>();
        // With prev at -1, the first Update counts the starting waypoint too, so covered_points
        // begins at 1 when currentPoint is not -1.
        prev = -1;
        covered_points = 0;

    }
	
	// Update is called once per frame
	void Update () {
		if(prev != hm.currentPoint)
        {
            prev = hm.currentPoint;
            covered_points++;
        }
	}

    public int get_covered_points()
    {
        return covered_points;
    }
}
