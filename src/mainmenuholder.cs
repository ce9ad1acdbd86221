using UnityEngine;
using Holoville.HOTween;
using UnityEngine.UI;
public class mainmenuholder : MonoBehaviour {

	public GameObject quitpanel;
	
	public GameObject modeseletion;   // mode selection menu to click
	
	public GameObject mainmenu;
	
	public GameObject loading;
	
	public GameObject settingspanel; // for settting  panel
	
	public GameObject sws; // for snd and soud on off
	
	public GameObject[] selectiondots; // assign selection dots in inspector 
	
	public  GameObject[] targets;  // mode targets of selection panel
	
	private   AudioSource audio;  
	
	public float musicVolume;
	
	public float soundVolume;
	
	private float volumeFloat;
	
	public Image[] musicDots;   // for showing every sound volume increase or decrease (make only false donts)
	
	public Image[] soundDots;  // for showing every  sound volume increase or decrease ((make only false donts))
	
	
	public GameObject modeselectiondecbuttonl;  // b tn in mode seletion 
	
	public GameObject blur; // b  tn in mode seletion 
	
	public GameObject incblur; // NEXt tn in mode seletion 
	
	public GameObject modeselectionincbutton;   // NEXt tn in mode seletion 
	
	public GameObject music_obj;   // go where music is on
	
	public GameObject sound_OBJ;  // go where sound is
	
	public GameObject nextbutton;  // next tn in mode seletion
	
	public GameObject championshiplapdec; // championship mode
	public GameObject blurchampdec;


	public GameObject championshipopponentdec;
	public GameObject championshipopponentdecblur;

	public GameObject knockoutopponentinc;

	public GameObject timetrailtimedec;  // timetrail mode
	public GameObject timetrailtimedecblur;

	public GameObject timetrailopponentdec;
	public GameObject timetrailopponentdecblur;

	public GameObject championshiplapinc; // championn mode
	public GameObject championopponentinc;

    public GameObject knockoutopponentdec;
	public GameObject knockoutopponentdecblur;

	public GameObject timetrailtimeinc;

	public GameObject timetrialopponentinc;

	
	// here eneter index of current the mode selecting
	public int i;
	

	public Text chlaptext;
	public Text choppotext;
	public Text knockoppotext;
	public Text timetrailopponenttext;
	public Text timetrailtimetext;
	
	
	
	
	/// <summary>
	/// The loading screen stays for 4 seconds, with the interstitial hidden half a second before
	/// the main menu appears.
	/// </summary>
	void Start () {
		
		Invoke("hideintertial", 3.5f);
		Invoke("MainMenu", 4f);
		
		
		
		audio = GetComponent<AudioSource>();
		
		// Ads show only when "asad" is not 1.
		if(PlayerPrefs.GetInt("asad")!=1)
		{
			print("BannerAd");
			AdsManager.Instance.showBanner();
			AdsManager.Instance.ShowInterstitail();
		}
		
		// -1 keeps the screen from sleeping.
		Screen.sleepTimeout = -1;
		Application.targetFrameRate = 60;
		
		
		// First run: music starts at 0.3 and sound at 0.1, then the flag is saved so later runs
		// restore the stored values.
		if(PlayerPrefs.GetString("firstSounds") != "yes")
		{
			music_obj.GetComponent<AudioSource>().volume = 0.3f;
			musicVolume = 0.3f;
			// Music uses ten steps of 0.1, so 0.3 becomes 3 lit dots.
			musicVolume = musicVolume*10;
			PlayerPrefs.SetFloat("Music",musicVolume/10);
			int k = (int)musicVolume;
			
			for(int i=0;i<k;i++)
			{
				musicDots[i].enabled = true;
			}
			
			
			sound_OBJ.GetComponent<AudioSource>().volume = 0.1f;
			soundVolume = 0.1f;
			// Sound uses steps of 1/30, so 0.1 becomes 3 lit dots and the top step of 10 means a
			// volume of about 0.33.
			soundVolume = soundVolume*30;
			PlayerPrefs.SetFloat("Sound",soundVolume/30);
			k = (int)soundVolume;
			
			for(int i=0;i<k;i++)
			{
				soundDots[i].enabled = true;
			}
			
			PlayerPrefs.SetString("firstSounds","yes");
			PlayerPrefs.Save();
			
		}
		else
		{
			music_obj.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Music",0);
			musicVolume = music_obj.GetComponent<AudioSource>().volume;
			musicVolume = musicVolume*10;
			// The cast truncates, so a stored volume that falls just under a step shows one dot
			// fewer.
			int k = (int)musicVolume;
			
			for(int i=0;i<k;i++)
			{
				musicDots[i].enabled = true;
			}
			
			
			sound_OBJ.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Sound",0);
			soundVolume = sound_OBJ.GetComponent<AudioSource>().volume ;
			soundVolume = soundVolume*30;
			k = (int)soundVolume;
			
			for(int i=0;i<k;i++)
			{
				soundDots[i].enabled = true;
			}
		}
		
		
		
	}
	
	
	
	public void MainMenu()
	{
		loading.SetActive(false);
		mainmenu.SetActive(true);
	}
	
	public void hideintertial()
	{
		AdsManager.Instance.HideAdmobInterstitial();
	}
	
	
	/// <summary>
	/// Each frame the labels and the +/- buttons follow the stored settings; the limits are 1 to 9
	/// opponents, 1 to 10 laps and 1 to 10 minutes, and a blur object stands in for each hidden
	/// minus button.
	/// </summary>
	void  Update()
	{
		chlaptext.text =PlayerPrefs.GetInt("lap").ToString();
		
		choppotext.text = PlayerPrefs.GetInt("opponent").ToString();
		// The knockout label shows the "lap" value, and the knockout buttons below follow the lap
		// limits.
		knockoppotext.text = PlayerPrefs.GetInt("lap").ToString();

		timetrailopponenttext.text = PlayerPrefs.GetInt("opponent").ToString();
		timetrailtimetext.text = PlayerPrefs.GetInt("min").ToString()+ "min";
		
		
		// Back from the main menu opens the quit panel; back from the quit panel returns to the
		// menu.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if(mainmenu.activeSelf)
			{
				if(PlayerPrefs.GetInt("asad")!=1)
				{
					print("quit");
					AdsManager.Instance.ShowUnityAndHeyzap();
				}
				
				quitpanel.SetActive(true);
				mainmenu.SetActive(false);
			}
			else if(quitpanel.activeSelf)
			{
				quitpanel.SetActive(false);
				mainmenu.SetActive(true);
			}
		}
		


		// Mode index 0 hides the back arrow and index 5 hides the forward one.
		if (i == 0)
		{
			modeselectiondecbuttonl.SetActive(false);  // b tn in mode seletion 
			blur.SetActive(true);
		}
		else
		{
			modeselectiondecbuttonl.SetActive(true);  // b tn in mode seletion 
			blur.SetActive(false);
		}
		
		if (i == 5)
		{
			modeselectionincbutton.SetActive(false);
			incblur.SetActive(true);
		}   // NEXt tn in mode seletion 
		else
		{
			modeselectionincbutton.SetActive(true);
			incblur.SetActive(false);
		}
		
		
		// Only modes 0 to 2 offer the next button.
		if (i > 2) 
		{
			nextbutton.SetActive(false);
		}  // next tn in mode seletion
		else
		{
			nextbutton.SetActive(true);
		}


		if (PlayerPrefs.GetInt("opponent") == 1) // championship mode
		{
			championshipopponentdec.SetActive (false);
			championshipopponentdecblur.SetActive (true);

			timetrailopponentdec.SetActive (false);
			timetrailopponentdecblur.SetActive (true);
		}
		else 
		{
			championshipopponentdec.SetActive (true);
			championshipopponentdecblur.SetActive (false);

			timetrailopponentdec.SetActive (true);
			timetrailopponentdecblur.SetActive (false);
		}



		if (PlayerPrefs.GetInt("opponent") == 9) // championship mode
		{
			championopponentinc.SetActive (false);

			timetrialopponentinc.SetActive(false);
		} 
		else 
		{
			championopponentinc.SetActive (true);
			timetrialopponentinc.SetActive(true);

		}

		if (PlayerPrefs.GetInt("lap") == 1) // championship mode
		{
			championshiplapdec.SetActive (false);
			blurchampdec.SetActive (true);

			knockoutopponentdec.SetActive (false);
			knockoutopponentdecblur.SetActive (true);
		}
		else
		{
			knockoutopponentdec.SetActive (true);
			knockoutopponentdecblur.SetActive (false);

			championshiplapdec.SetActive (true);
			blurchampdec.SetActive (false);
		}

		if (PlayerPrefs.GetInt("lap") == 10) // championship mode
		{
			championshiplapinc.SetActive (false);

			knockoutopponentinc.SetActive (false);
		}  
		else 
		{
			championshiplapinc.SetActive (true);

			knockoutopponentinc.SetActive (true);
		}

		if (PlayerPrefs.GetInt("min") == 1)
		{
			timetrailtimedec.SetActive (false);
			timetrailtimedecblur.SetActive (true);
		}      // timetrail mode
		else 
		{
			timetrailtimedec.SetActive (true);
			timetrailtimedecblur.SetActive (false);
		}

		if (PlayerPrefs.GetInt("min") == 10)
		{
			timetrailtimeinc.SetActive (false);
		}   // timetrian mode
		else 
		{
			timetrailtimeinc.SetActive (true);
		}
	}
	
	// play button action(in main menu)
	public void play()
	{
		if(PlayerPrefs.GetInt("asad")!=1)
		{
			print("interad");
		}
		modeseletion.SetActive(true);
		mainmenu.SetActive(false);
		resetsliders();
	}
	
	
	
	// make lap,opposition,time 1 when a go in modeselection panel
	public void resetsliders()
	{
		PlayerPrefs.SetInt("opponent",1);
		PlayerPrefs.SetInt("lap",1);
		PlayerPrefs.SetInt("min",1);
		
	}
	
	
	// setting button in main menu ( here we enable and disable the panel)
	
	public void setting() // setting button
	{
		settingspanel.SetActive(true);
		mainmenu.SetActive(false);
	}
	
	public void rEFGAME()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.othergame&hl=en");
	}
	public void rateus()
	{
		Application.OpenURL("market://details?id=com.example.racegame");
	}
	
	public void more()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
	
	public void gift()
	{
		
	}
	
	public void spin()
	{
		
	}
	
	public void settingclose()
	{
		settingspanel.SetActive(false);
		mainmenu.SetActive(true);
	}
	
	public void quityes()
	{
		Application.Quit();
	}
	
	public void quitno()
	{
		quitpanel.SetActive(false);
		mainmenu.SetActive(true);
		
	}
	
	public void clickonmodeselectionnext()
	{
		Holoville.HOTween.HOTween.Kill();
		// The prefs below are written after the load is requested; the new scene becomes active
		// only after this method returns, so it still sees them.
		Application.LoadLevel(1);   
		if (i == 0) 
		{
			PlayerPrefs.SetInt("mode",0);
			print("championship mode selected");
			
		}
		
		else if (i == 1) 
		{
			PlayerPrefs.SetInt("mode",1);
			// Knockout always races 9 opponents, whatever was chosen.
			PlayerPrefs.SetInt("opponent",9);
			print("knockout mode selected");
			
		} 
		
		else if( i == 2) 
		{
			PlayerPrefs.SetInt("mode",2);
			
			print("timetrial mode selected");
		}
		
		
		
		
	} // for mode selection panel
	
	public void clickonmodeselectionback() //for mode selection panel
	{
		modeseletion.SetActive(false);
		mainmenu.SetActive(true);
	}
	
	
	
	public void left() // for left arrow button in modemode selection panel
	{
		
		// Stores the index before it moves, so "mode" lags the shown panel until next is pressed.
		PlayerPrefs.SetInt("mode",i); 
		
		resetsliders();
		
		
		
		
		
		
		if(i>0)
		{
			i--;
		}
		else
		{
			// Wraps from the first mode to the last.
			i=targets.Length-1;
		}
		
		selectiondots[i].SetActive(true);
		// Assumes exactly six targets and selection dots, indices 0 to 5.
		for(int k=0;k<=5;k++)
		{
			if(k==i)
			{
				selectiondots[i].SetActive(true);
				targets[i].SetActive(true);
			}
			
			else
			{
				selectiondots[k].SetActive(false);
				targets[k].SetActive(false);
			}
			
		}
	}
	
	public void right() // for right arrow button in modemode selection panel
	{
		
		PlayerPrefs.SetInt("mode",i);
		
		resetsliders();
		
		
		
		if(i<targets.Length-1)
		{
			i++;
		}
		else
		{
			i=0;
		}
		
		// Also stored as "selectedbike", but only when moving right.
		PlayerPrefs.SetInt("selectedbike",i);
		
		selectiondots[i].SetActive(true);
		for(int k=0;k<=5;k++)
		{
			if(k==i)
			{
				selectiondots[i].SetActive(true);
				targets[i].SetActive(true);
			}
			
			else
			{
				selectiondots[k].SetActive(false);
				targets[k].SetActive(false);
			}
			
		}
	}
	
	public void sound_dec_Ftn_new()
	{
		if(soundVolume>0)
		{
			soundVolume=soundVolume-1;
			PlayerPrefs.SetFloat("Sound",soundVolume/30);
			sound_OBJ.GetComponent<AudioSource>().volume = soundVolume/30;
			
			for(int i=0;i<soundVolume;i++)
			{
				soundDots[i].enabled = true;
			}
			// Clears dots from index 9 down to the new level; needs at least 10 dots.
			for(int i = 9;i >= soundVolume;i--)
			{
				soundDots[i].enabled = false;
			}
		}
	}
	
	
	public void sound_inc_Ftn_new()
	{
		// Sound tops out at 10 steps, a volume of 10/30.
		if(soundVolume<10)
		{
			soundVolume=soundVolume+1;
			sound_OBJ.GetComponent<AudioSource>().volume = soundVolume/30;
			PlayerPrefs.SetFloat("Sound",soundVolume/30);
			for(int i=0;i<soundVolume;i++)
			{
				soundDots[i].enabled = true;
			}
			
		}
		
	}
	
	public void music_inc_Ftn_new()
	{
		if(musicVolume<10)
		{
			musicVolume=musicVolume+1;
			music_obj.GetComponent<AudioSource>().volume = musicVolume/10;
			PlayerPrefs.SetFloat("Music",musicVolume/10);
			for(int i=0;i<musicVolume;i++)
			{
				musicDots[i].enabled = true;
			}
			
		}
	}
	
	
	
	public void music_dec_Ftn_new()
	{
		if(musicVolume>0)
		{
			musicVolume=musicVolume-1;
			PlayerPrefs.SetFloat("Music",musicVolume/10);
			music_obj.GetComponent<AudioSource>().volume = musicVolume/10;
			for(int i=0;i<musicVolume;i++)
			{
				musicDots[i].enabled = true;
			}
			for(int i = 9;i >= musicVolume;i--)
			{
				musicDots[i].enabled = false;
			}
		}
	}
	
	
	// function here of increases and decreases of laps,speeds,time
	
	// lapinc is for increese + buttom and another lapdec is for decrease - buttom
	
	public void lapinc() // for lap increase +
	{
		PlayerPrefs.SetInt("lap",PlayerPrefs.GetInt("lap")+1);
		
		
	}
	
	
	public void lapdec() // for lap descrease -
	{
		PlayerPrefs.SetInt("lap",PlayerPrefs.GetInt("lap")-1);  
		
	}
	
	
	
	public void oppoinc()  // for oppostion increase +
	{
		PlayerPrefs.SetInt("opponent",PlayerPrefs.GetInt("opponent")+1);
		
	}
	
	public void oppodec() // for opopstion descrease -
	{
		PlayerPrefs.SetInt("opponent",PlayerPrefs.GetInt("opponent")-1);
	}
	
	
	// for timeinc increase time  + and timedecrease for decrease time -
	
	public void timeinc()  // for  increase time  +
	{
		PlayerPrefs.SetInt("min",PlayerPrefs.GetInt("min")+1);
	}
	
	
	public void timedec()  // for decrease time -
	{
		PlayerPrefs.SetInt("min",PlayerPrefs.GetInt("min")-1);
	}
	
	
	
	
	
	
	
}
