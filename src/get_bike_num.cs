using UnityEngine;
using UnityEngine.UI;

public class get_bike_num : MonoBehaviour {

    /// <summary>
    /// Bike number used as the index into the knockout flags; 0 to 10 each have their own flag.
    /// </summary>
    public int bike_num;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public int return_bike_num()
    {
        return bike_num;
    }
}
