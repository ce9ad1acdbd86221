using UnityEngine;
using UnityEngine.UI;

public class Cross_Status_report : MonoBehaviour {

	public Text crossed_by;
	public Text cross_this;
	public Text distt;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Copies the three strings straight into their labels.
	/// </summary>
	public void set_param(string crosed_by,string cros_this,string distance)
	{
		crossed_by.text = crosed_by;
		cross_this.text = cros_this;
		distt.text = distance;
	}
}
