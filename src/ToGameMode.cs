/*
 * Plays the menu scene's UI sounds at the saved Sound volume. On Start, if the static once flag
 * was set before the scene loaded, it hides the main menu objects and shows the game-mode screen
 * instead.
 */
using UnityEngine;

public class ToGameMode : MonoBehaviour {

	public GameObject menuBg;
	public GameObject menuUI;
	public GameObject menuObjs;
	
	public GameObject gameModeBg;
	public GameObject gameModeUI;
	public GameObject gameModeObjs;

	public GameObject bikeShow;

	public static bool once;

	
	public AudioClip wooshSound;
	public AudioClip PurchaseSound;
	public AudioClip click;
	private AudioSource audio;

	
	public static ToGameMode instance;
	
	// Use this for initialization
	void Start () 
	{
		instance = this;

		// once is cleared after one use, so a later load of this scene opens the main menu again.
		if(once)
		{
			gotoGameModes();
			
			once = false;
		}

		audio = GetComponent<AudioSource>();

		GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Music",0);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void gotoGameModes()
	{
		menuBg.SetActive(false);
		menuUI.SetActive(false);
		menuObjs.SetActive(false);

		gameModeBg.SetActive(true);
		gameModeUI.SetActive(true);
		gameModeObjs.SetActive(true);

		bikeShow.SetActive(false);

	}

	public void clickFtn()
	{
		audio.PlayOneShot(click,PlayerPrefs.GetFloat("Sound",0));
	}
	public void purchSoundFtn()
	{
		audio.PlayOneShot(PurchaseSound,PlayerPrefs.GetFloat("Sound",0));
	}
	public void wooshSoundFtn()
	{
		audio.PlayOneShot(wooshSound,PlayerPrefs.GetFloat("Sound",0)*3);
	}
}
