/*
 * Runs a garage screen where the player steps through five bikes, sees animated stat bars, and
 * unlocks bikes with coins or other routes, keeping progress in PlayerPrefs. The left and right
 * handlers change the current index i, clear the bars through setozero and show the matching model
 * and dot. Every tenth frame Update calls change, which sets target stats for that index, picks
 * the buy, watch, get or next buttons from stored unlock flags, and moves each bar and percentage
 * one step toward its target. Buy takes coins from the "cash" key and sets the unlock flag that
 * change reads on its next call.
 */
using System.Timers;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class garaje : MonoBehaviour
{	
	public Image Speed,Braking,handling,nitro,engine;
	public GameObject levelselection, watchVideo, nextButton;
	public GameObject BuyButton,lock_Button;
	public GameObject enoughCoinsPanel,Garage;
	public Text texnitro, texhandling, texspeed, texbrake, texengine;
	/// <summary>
	/// Integer percentages shown in the stat labels; change raises each by 10 per call and setozero
	/// resets them.
	/// </summary>
	public int tnitro,thandling,tspeed,tbrake,tengine;
	/// <summary>
	/// Target stat values on a 0 to 100 scale, set by change for the current bike and divided by
	/// 100 for the bar fill.
	/// </summary>
	public float maxengine, maxhandling, maxspeed, maxbrake, maxnitro;
	public GameObject[] targets,targetsPanel;
	public GameObject BikeObject;
	public GameObject[] new_lock_Buttons, Prices;
	/// <summary>
	/// Index of the bike being shown. left and right wrap it within targets, and change copies it
	/// into selectedCarIndex.
	/// </summary>
	public int i =0;
	/// <summary>
	/// Index of the visible page in targetsPanel, changed only by innappRight and innappLeft.
	/// </summary>
	public  int k=0;
	/// <summary>
	/// The index that change and Buy act on. change copies i into it at its end, so a change of i
	/// reaches it by the next call at the latest.
	/// </summary>
	private int selectedCarIndex;
	public Text coinText;
	public GameObject[] selectiondots;
	public GameObject[] bikesName;
	public GameObject panel1;
	public GameObject panel2;
	public GameObject leftButton;
	public GameObject RightButton;
	public GameObject InappPanel;
	public GameObject getButton;
	
	public int CoinsCash;
	public GameObject loading;
	public GameObject background;
	/// <summary>
	/// change runs only on frames whose count is a multiple of this, so the bars move one step
	/// every 10 frames.
	/// </summary>
	int interval = 10;

	void Start ()
	{
		selectedCarIndex = 0;
		// PlayerPrefs.GetInt gives 0 for a missing key, so this writes 0 on a first run and keeps
		// any stored balance otherwise.
		PlayerPrefs.SetInt("cash", PlayerPrefs.GetInt ("cash"));
		i = 0;
		this.k=0;
		// Both selection keys start at 0 on each load, matching the first bike shown.
		PlayerPrefs.SetInt("selectedcar", 0);
		PlayerPrefs.SetInt("selectedbike", 0);
		
		// The loop covers indices 0 to 4, so targets and selectiondots each need at least five
		// entries; only the one at i stays active.
		for (int i=0; i<=4; i++) 
		{
			if(i==this.i)
			{
				targets[this.i].SetActive(true);
				selectiondots[this.i].SetActive(true);
			}
			else
			{
				selectiondots[i].SetActive(false);
				
				targets[i].SetActive(false);
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Read again every frame so the label and Buy's checks follow any change to the stored
		// balance.
		CoinsCash = PlayerPrefs.GetInt ("cash");
	   
		coinText.text = CoinsCash.ToString();
		
		if (Time.frameCount % interval == 0) {
			change ();
		}

		// This block runs after change in the same frame, so while the flag is 1 it overrides
		// change and hides every lock, price and unlock button.
		if (PlayerPrefs.GetInt ("unlockallbikes") == 1) {
			print ("o yes unlock All Bikes");
			nextButton.SetActive (true);
			BuyButton.SetActive (false);
			watchVideo.SetActive (false);
			getButton.SetActive (false);
			new_lock_Buttons [0].SetActive (false);
			new_lock_Buttons [1].SetActive (false);
			new_lock_Buttons [2].SetActive (false);
			new_lock_Buttons [3].SetActive (false);
			new_lock_Buttons [4].SetActive (false);
			Prices [0].SetActive (false);
			Prices [1].SetActive (false);
			Prices [2].SetActive (false);
			Prices [3].SetActive (false);
			Prices [4].SetActive (false);
		}
	}

	public void Select_Car ()
	{
		Garage.SetActive(false);
		levelselection.SetActive (true);
		// The level selection screen is shown in this scene, and the chosen index is kept under
		// "selectedcar".
		PlayerPrefs.SetInt ("selectedcar", i);
	}
	public void left ()
	{
		// Clearing the bars first makes change animate the new bike's stats up from zero.
		setozero ();
		// Below 0 wraps to the last target; for example with five targets, left from 0 gives 4.
		if (i > 0)
		   	i--;
		else
			i = targets.Length - 1;
		PlayerPrefs.SetInt ("selectedbike", i);
		// Set here at once so the next change call uses the new bike.
		selectedCarIndex = i;
	print ("seleted bike number is" + i);
		selectiondots [i].SetActive (true);

		for (int j=0; j<=4; j++) 
		{
			if(j==this.i)
			{
				selectiondots[i].SetActive(true);
				
				targets[i].SetActive(true);
			}
			else
			{
				selectiondots[j].SetActive(false);
				
				targets[j].SetActive(false);
			}
		}
	}
	public void right ()
	{
		setozero ();
		// Past the last target wraps to 0; for example with five targets, right from 4 gives 0.
		if(i < targets.Length - 1)
		i++;
		else
		i=0;
		PlayerPrefs.SetInt ("selectedbike", i);
		selectedCarIndex = i;
		print ("seleted bike number is" + i);
		selectiondots [i].SetActive (true);

		for (int j=0; j<=4; j++) 
		{
			if(j==this.i)
			{
				selectiondots[i].SetActive(true);
				
				targets[i].SetActive(true);
			}
			else
			{
				selectiondots[j].SetActive(false);
				
				targets[j].SetActive(false);
			}
		}
	}
	public void setozero()
	{
		Speed.fillAmount = 0;
		engine.fillAmount = 0;
		nitro.fillAmount = 0;
		handling.fillAmount = 0;
		Braking.fillAmount = 0;
		// Labels show 0 while the counters are reset, and change rewrites each label as its
		// counter rises.
		texnitro.text = texhandling.text = texspeed.text = texbrake.text = texengine.text = 0.ToString();
		tnitro = thandling = tspeed = tbrake = tengine = 0;
	}
	public void clickonnext()
	{
		BikeObject.SetActive(false);
		

		loading.SetActive(true);
		background.SetActive(true);
		
		// The ad is shown, hidden by hideIntertial after 3.5 seconds, and the scene loads at 4
		// seconds, so hiding runs before the load.
		AdsManager.Instance.ShowInterstitail();
		// Invoke finds the method by name, so renaming hideIntertial or loadlevelss stops these
		// delayed calls.
		Invoke ("hideIntertial", 3.5f);
		Invoke ("loadlevelss", 4);
	}

	public void hideIntertial()
	{
		AdsManager.Instance.HideAdmobInterstitial();
	}
	public void loadlevelss()
	{
		// Loads the scene at build index 2.
		Application.LoadLevel (2);
	}

	public void BacktoMainMenu ()
	{
		Application.LoadLevel(0);
	}
	public void innappRight()
	{
		// Wraps to 0 after the last page; the loop below covers indices 0 to 2, so targetsPanel
		// needs at least three entries.
		if(this.k < targetsPanel.Length - 1)
			this.k++;
		else
			this.k=0;
		
		targetsPanel [this.k].SetActive (true);
		
		for (int i=0; i<=2; i++) 
		{
			if(i==this.k)
			{
				targetsPanel[this.k].SetActive(true);
			}
			else
			{
				targetsPanel[i].SetActive(false);
			}
		}
	}
	public void innappLeft()
	{
		// Wraps to the last page when going left from 0.
		if(this.k>0)
			this.k--;
		else
			this.k=targetsPanel.Length-1;
		
		targetsPanel [this.k].SetActive (true);
		
		for (int i=0; i<=2; i++) 
		{
			if(i==this.k)
			{
				targetsPanel[this.k].SetActive(true);
			}
			else
			{
				targetsPanel[i].SetActive(false);
			}
		}
	}
	public void Cancel()
	{
		enoughCoinsPanel.SetActive (false);
	}
	public void change()
	{
		// Each case sets the target stats and the name label for one bike. For bikes 1 to 4 it
		// also shows the locked or unlocked buttons, reading "watch" for bike 1 and "third",
		// "four" and "five" for bikes 2 to 4.
		switch (selectedCarIndex) {
		case 0:

			// A "performance" value of 1 raises every stat of bike 0 from 50 to 60.
			if(PlayerPrefs.GetInt ("performance") == 1)
			{
				maxbrake = 60f;
				maxengine = 60f;
				maxhandling = 60f;
				maxnitro = 60f;
				maxspeed = 60f;
			}
			else
			{
				print("inswitch");
				maxbrake = 50f;
				maxengine = 50f;
				maxhandling = 50f;
				maxnitro = 50f;
				maxspeed = 50f;
			}
			bikesName[0].SetActive(true);
			bikesName[1].SetActive(false);
			bikesName[2].SetActive(false);
			bikesName[3].SetActive(false);
			bikesName[4].SetActive(false);
			Prices [0].SetActive (false);
			Prices [1].SetActive (false);
			Prices [2].SetActive (false);
			Prices [3].SetActive (false);
			watchVideo.SetActive (false);
			BuyButton.SetActive(false);
			getButton.SetActive(false);
			nextButton.SetActive(true);
			new_lock_Buttons[1].SetActive(false);
			new_lock_Buttons[2].SetActive(false);
			new_lock_Buttons[3].SetActive(false);
			new_lock_Buttons[4].SetActive(false);

			break;
		case 1:
			print("in switch");
			bikesName[0].SetActive(false);
			bikesName[1].SetActive(true);
			bikesName[2].SetActive(false);
			bikesName[3].SetActive(false);
			bikesName[4].SetActive(false);
			if(PlayerPrefs.GetInt ("performance") == 1)
			{
				maxbrake = 70f;
				maxengine = 70f;
				maxhandling = 70f;
				maxnitro = 70f;
				maxspeed = 70f;
			}
			else
			{
				print("inswitch");
				maxbrake = 60f;
				maxengine = 60f;
				maxhandling = 60f;
				maxnitro = 60f;
				maxspeed = 60f;
			}
			// Bike 1 unlocks through "watch" instead of coins; while locked it shows Prices[0],
			// the watch and get buttons, and lock icon 1.
			if(PlayerPrefs.GetInt ("watch") == 1)
			{
				watchVideo.SetActive (false);
				nextButton.SetActive(true);
				BuyButton.SetActive(false);
				Prices [0].SetActive (false);
			Prices [1].SetActive (false);
			Prices [2].SetActive (false);
			Prices [3].SetActive (false);
			getButton.SetActive(false);
			new_lock_Buttons[1].SetActive(false);
			new_lock_Buttons[2].SetActive(false);
			new_lock_Buttons[3].SetActive(false);
			new_lock_Buttons[4].SetActive(false);
			}
			else
			{
				print("video");
				watchVideo.SetActive (true);
				getButton.SetActive(true);
				Prices [0].SetActive (true);
				nextButton.SetActive(false);
				BuyButton.SetActive(false);
			Prices [1].SetActive (false);
			Prices [2].SetActive (false);
			Prices [3].SetActive (false);new_lock_Buttons[1].SetActive(true);
			new_lock_Buttons[2].SetActive(false);
			new_lock_Buttons[3].SetActive(false);
			new_lock_Buttons[4].SetActive(false);
			}

			break;
		case 2:
			bikesName[0].SetActive(false);
			bikesName[1].SetActive(false);
			bikesName[2].SetActive(true);
			bikesName[3].SetActive(false);
			bikesName[4].SetActive(false);
			if(PlayerPrefs.GetInt ("performance") == 1)
			{
				print("in switch");
				maxbrake = 40f;
				maxengine = 80f;
				maxhandling = 60f;
				maxnitro = 80f;
				maxspeed = 90f;
			}
			else
			{
				print("in switch");
				maxbrake = 30f;
				maxengine = 70f;
				maxhandling = 50f;
				maxnitro = 70f;
				maxspeed = 90f;
			}
			// For bikes 2 to 4 the price shown is Prices[index - 1] and the lock is
			// new_lock_Buttons[index]; for example bike 2 uses Prices[1] and lock 2.
			if(PlayerPrefs.GetInt ("third") == 0)
			{
				watchVideo.SetActive (false);
				nextButton.SetActive(false);
				BuyButton.SetActive(true);
				Prices [1].SetActive (true);
				Prices [0].SetActive (false);
			Prices [2].SetActive (false);
			Prices [3].SetActive (false);new_lock_Buttons[1].SetActive(false);
			new_lock_Buttons[2].SetActive(true);
			new_lock_Buttons[3].SetActive(false);
			new_lock_Buttons[4].SetActive(false);
			}
			else
			{
				watchVideo.SetActive (false);
				nextButton.SetActive(true);
				BuyButton.SetActive(false);
				getButton.SetActive(false);
				Prices [1].SetActive (false);
				Prices [0].SetActive (false);
				Prices [2].SetActive (false);
				Prices [3].SetActive (false);new_lock_Buttons[1].SetActive(false);
			new_lock_Buttons[2].SetActive(false);
			new_lock_Buttons[3].SetActive(false);
			new_lock_Buttons[4].SetActive(false);

			}

			break;
		case 3:
			bikesName[0].SetActive(false);
			bikesName[1].SetActive(false);
			bikesName[2].SetActive(false);
			bikesName[3].SetActive(true);
			bikesName[4].SetActive(false);
			if(PlayerPrefs.GetInt ("performance") == 1)
			{
				maxbrake = 90f;
				maxengine = 90f;
				maxhandling = 70f;
				maxnitro = 40f;
				maxspeed = 50f;
			}
			else
			{
				print("switch");
				maxbrake = 80f;
				maxengine = 80f;
				maxhandling = 60f;
				maxnitro = 30f;
				maxspeed = 40f;
			}
			if(PlayerPrefs.GetInt ("four") == 0)
			{
				watchVideo.SetActive (false);
				nextButton.SetActive(false);
				BuyButton.SetActive(true);
				Prices [2].SetActive (true);
				Prices [0].SetActive (false);
			Prices [1].SetActive (false);
			Prices [3].SetActive (false);new_lock_Buttons[1].SetActive(false);
			new_lock_Buttons[2].SetActive(false);
			new_lock_Buttons[3].SetActive(true);
			new_lock_Buttons[4].SetActive(false);
			}
			else
			{
				watchVideo.SetActive (false);
				nextButton.SetActive(true);
				BuyButton.SetActive(false);
				Prices [2].SetActive (false);
				Prices [0].SetActive (false);
				Prices [1].SetActive (false);
				Prices [3].SetActive (false);getButton.SetActive(false);
			new_lock_Buttons[1].SetActive(false);
			new_lock_Buttons[2].SetActive(false);
			new_lock_Buttons[3].SetActive(false);
			new_lock_Buttons[4].SetActive(false);
			}

			break;
		case 4:
			bikesName[0].SetActive(false);
			bikesName[1].SetActive(false);
			bikesName[2].SetActive(false);
			bikesName[3].SetActive(false);
			bikesName[4].SetActive(true);
			if(PlayerPrefs.GetInt ("performance") == 1)
			{
				maxbrake = 80f;
				maxengine = 80f;
				maxhandling = 80f;
				maxnitro = 80f;
				maxspeed = 80f;
			}
			else
			{
				print("switch");
				maxbrake = 70f;
				maxengine = 70f;
				maxhandling = 70f;
				maxnitro = 70f;
				maxspeed = 70f;
			}
			if(PlayerPrefs.GetInt ("five") == 0)
			{
				watchVideo.SetActive (false);
				nextButton.SetActive(false);
				BuyButton.SetActive(true);
				Prices [3].SetActive (true);
				Prices [0].SetActive (false);
			Prices [1].SetActive (false);
			Prices [2].SetActive (false);new_lock_Buttons[1].SetActive(false);
			new_lock_Buttons[2].SetActive(false);
			new_lock_Buttons[3].SetActive(false);
			new_lock_Buttons[4].SetActive(true);
			}
			else
			{
				watchVideo.SetActive (false);
				nextButton.SetActive(true);
				BuyButton.SetActive(false);
				Prices [3].SetActive (false);
				Prices [0].SetActive (false);
				Prices [1].SetActive (false);
				Prices [2].SetActive (false);getButton.SetActive(false);
			new_lock_Buttons[1].SetActive(false);
			new_lock_Buttons[2].SetActive(false);
			new_lock_Buttons[3].SetActive(false);
			new_lock_Buttons[4].SetActive(false);
			}

			break;
		// Cases 5 to 8 set stats and three buttons only; left and right wrap i within targets, so
		// these cases run only if targets has more than five entries.
		case 5:
			maxbrake = 30f;
			maxengine = 40f;
			maxhandling = 50f;
			maxnitro = 40f;
			maxspeed = 90f;
			watchVideo.SetActive (false);
			nextButton.SetActive(true);
			BuyButton.SetActive(true);
			break;
		case 6:
			maxbrake = 100f;
			maxengine = 100f;
			maxhandling = 80f;
			maxnitro = 80f;
			maxspeed = 80f;
			watchVideo.SetActive (false);
			nextButton.SetActive(true);
			BuyButton.SetActive(true);
			break;
		case 7:
			maxbrake = 100f;
			maxengine = 100f;
			maxhandling = 100f;
			maxnitro = 80f;
			maxspeed = 80f;
			watchVideo.SetActive (false);
			nextButton.SetActive(true);
			BuyButton.SetActive(true);
			break;
		case 8:
			maxbrake = 100f;
			maxengine = 100f;
			maxhandling = 100f;
			maxnitro = 100f;
			maxspeed = 90f;
			watchVideo.SetActive (false);
			nextButton.SetActive(true);
			BuyButton.SetActive(true);
			break;
		}


		// Each call adds 0.1 to a bar still below its target divided by 100, so one fill step
		// matches 10 points of stat.
		if (Speed.fillAmount < maxspeed / 100f) {
			Speed.fillAmount += 0.1f;
		}
		if (Braking.fillAmount < maxbrake / 100f) {
			Braking.fillAmount += 0.1f;
		}
		
		if (handling.fillAmount < maxhandling / 100f) {
			handling.fillAmount += 0.1f;
		}
		if (nitro.fillAmount < maxnitro / 100f) {
			nitro.fillAmount += 0.1f;
		}
		if (engine.fillAmount < maxengine / 100f) {
			engine.fillAmount += 0.1f;
		}
		
		// Counters climb in steps of 10 while below the target; for example with maxnitro 80 the
		// label reads 10%, 20% and so on up to 80%, which takes eight calls.
		if (tnitro < maxnitro) {
			tnitro += 10;
			texnitro.text = tnitro + "%";
		}
		if (tspeed < maxspeed) {
			tspeed += 10;
			texspeed.text = tspeed + "%";
		}
		if (thandling < maxhandling) {
			thandling += 10;
			texhandling.text = thandling + "%";
		}
		if (tengine < maxengine) {
			tengine += 10;
			texengine.text = tengine + "%";
		}
		if (tbrake < maxbrake) {
			tbrake += 10;
			texbrake.text = tbrake + "%";
		}
		// Copying i here lets change act on a new selection made outside left and right.
		selectedCarIndex = i;
	}
	
	public void Watch_VideoToEarnUnlocklevels()
	{
		// Only sets the key to 1.
		PlayerPrefs.SetInt ("forunlock", 1);
	}
	public void Watch_VideoToEarnCoins()
	{
		PlayerPrefs.SetInt ("forcoins", 1);
	}

	public void UnlockAllBikes()
	{
		InappPanel.SetActive (true);
	}
	
	public void check()
	{
		// Sets the flag that Update reads each frame to hide every lock and price.
		PlayerPrefs.SetInt ("unlockallbikes", 1);
	}

	public void Eroor()
	{
		InappPanel.SetActive (true);
		enoughCoinsPanel.SetActive (false);
	}

	public void evravex()
	{
		print ("tester");
	}
	public void Back()
	{
		InappPanel.SetActive (false);
	}
	
	
	public void Back2()
	{
		Application.LoadLevel(0);
	}

	public void Buy()
	{
		// Prices depend on selectedCarIndex: 10000 for bike 2, 20000 for bike 3 and 25000 for bike
		// 4; bikes 0 and 1 only print.
		if (selectedCarIndex == 0) {
			print("Buy1");
			
		} else if (selectedCarIndex == 1) {
			
			print("Buy2");
			
		} else if (selectedCarIndex == 2) {
			// CoinsCash was read in Update, while the deduction reads the stored value again, so
			// both use the same balance unless it changed earlier in the frame.
			if (CoinsCash >= 10000) {
				// Setting the flag lets the next change call show bike 2 as unlocked with the next
				// button.
				PlayerPrefs.SetInt ("third", 1);
				PlayerPrefs.SetInt ("cash", PlayerPrefs.GetInt ("cash") - 10000);
				PlayerPrefs.Save ();

			} else
				enoughCoinsPanel.SetActive (true);
		} else if (selectedCarIndex == 3) {
			if (CoinsCash >= 20000) {
				PlayerPrefs.SetInt ("four", 1);
				PlayerPrefs.SetInt ("cash", PlayerPrefs.GetInt ("cash") - 20000);
				print("Buy4");
			} else
				enoughCoinsPanel.SetActive (true);
		} else if (selectedCarIndex == 4) {
			if (CoinsCash >= 25000) {
				PlayerPrefs.SetInt ("five", 1);
				PlayerPrefs.SetInt ("cash", PlayerPrefs.GetInt ("cash") - 25000);
				print("Buy5");
			} else
				enoughCoinsPanel.SetActive (true);

		} else if (selectedCarIndex == 5) {
			// For index 5 an unaffordable purchase shows getButton instead of the not enough coins
			// panel.
			if (CoinsCash >= 1100)

				print("Buy6");
			else
				getButton.SetActive (true);
			
		} else if (selectedCarIndex == 6) {
			if (CoinsCash >= 1100)

				print("Buy7");
			else
				enoughCoinsPanel.SetActive (true);
			
		} else if (selectedCarIndex == 7) {
			if (CoinsCash >= 1100)
				print("Buy8");
			else
				enoughCoinsPanel.SetActive (true);
			
		}
	}
}
