using UnityEngine;

/// <summary>
/// Screen fade on the menu scene. fadeoutFtn activates the fade image, whose fadin component then
/// raises its alpha to 1; fadeOUT keeps it from being started twice.
/// </summary>
public class fadingCS : MonoBehaviour {

	public static fadingCS instance;
	public bool fadeOUT;
	public GameObject fade_image;

	void Awake () {
		instance = this;
	}

	public void fadeoutFtn () {
		fadeOUT = true;
		fade_image.SetActive(true);
	}
}
