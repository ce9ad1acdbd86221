/*
 * Sets up the ad networks through AdsManager.Instance and offers one public method per ad action,
 * suited to UI button events. Each method only forwards to AdsManager.Instance. The static
 * initializeOnce flag outlives scene loads, so setup runs at most once per process; later Awake
 * calls only reset Time.timeScale.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
public class adInitialize : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares it, and it stays false for the rest of the process once
	/// setup has run.
	/// </summary>
	public static bool initializeOnce = true;
	
	[SerializeField]
	private string BannerId;
	[SerializeField]
	private string InterstitialId;
	[SerializeField]
	private string unityid;
	[SerializeField]
	private string heyzappid;
	[SerializeField]
	string admobRewardedVideo;

	
	public string smallNativeID;      
	public string mediumNativeID;      
	public string largeNativeID;
	
	public AdPosition smallNativePosition;
	public AdPosition mediumNativePosition;
	public AdPosition largeNativePosition;
	

	[SerializeField]
	private string AppLovin_sdk_Key = "YOUR_APPLOVIN_SDK_KEY";
	
	/// <summary>
	/// Native ad sizes passed to the init calls below, one width and height pair per size. Unless
	/// changed in the Inspector they are 280x80 for small, 280x132 for medium and 280x250 for
	/// large.
	/// </summary>
	public int smallheight = 80;
	public int smallwidth = 280;            
	public int mediumheight = 132;
	public int mediumwidth = 280;
	public int largeheight = 250;
	public int largewidth = 280;
	
	
	
	
	void Awake () 
	{
		// Sits outside the once-only block, so every scene holding this component restores normal
		// time flow on Awake.
		Time.timeScale = 1f;
		if(initializeOnce)
		{
			initializeOnce = false;

			AdsManager.Instance.initAdmobBanner(BannerId);
			AdsManager.Instance.initAdmobInterstitial(InterstitialId);
			AdsManager.Instance.InitUnityadd(unityid);
			AdsManager.Instance.InitHeyzap(heyzappid);
			// AppLovin is initialised with its SDK key before its two load calls are made.
			AdsManager.Instance.InitAppLovin(AppLovin_sdk_Key);
			AdsManager.Instance.LoadAppLovin();
			AdsManager.Instance.LoadApLovinRewardedVideo();

			AdsManager.Instance.initSmallNativeAd(smallNativeID, smallwidth, smallheight, smallNativePosition);

			AdsManager.Instance.initMediumNativeAd(mediumNativeID, mediumwidth, mediumheight, mediumNativePosition);

			AdsManager.Instance.initLargeNativeAd(largeNativeID, largewidth, largeheight, largeNativePosition);

		}
	}
	
	
	public void hideInterstitial()
	{
		AdsManager.Instance.HideAdmobInterstitial();
	}
	

	/// <summary>
	/// Requests the rewarded video with the Inspector ID; showAdmobRewarded passes no ID and only
	/// asks for it to be shown.
	/// </summary>
	public void requestAdmobRewarded()
	{
		AdsManager.Instance.RequestRewardBasedVideo(admobRewardedVideo);
	}
	
	public void showAdmobRewarded()
	{
		AdsManager.Instance.ShowRewardBasedVideo();
	}



	public void showSmallNativeAd() 
	{
		AdsManager.Instance.showNativeAds ("small");
	}

	public void showmediumNativeAd() 
	{
		AdsManager.Instance.showNativeAds ("medium");
	}

	public void showlargeNativeAd() 
	{
		AdsManager.Instance.showNativeAds ("large");
	}

	public void showAdmobBanner()
	{
		AdsManager.Instance.showBanner();
	}
	
	public void hideSmallNativeAd() 
	{
		AdsManager.Instance.hideSmallNativeAd();
	}

	public void hideMediumNativeAd() 
	{
		AdsManager.Instance.hideMediumNativeAd();
	}

	public void hideLargeNativeAd() 
	{
		AdsManager.Instance.hideLargeNativeAd();
		print("hide large native ad");
	}

	public void hideAdmobBanner()
	{
		AdsManager.Instance.hideBanner();
	}
	
	public void showAdmobInterstitial()
	{
		AdsManager.Instance.ShowInterstitail();
	}

	public void showApplovinAD()
	{
		AdsManager.Instance.ShowApLovinRewardedVideo();
	}

	public void showUnityAD()
	{
		AdsManager.Instance.ShowUnityADS ();
	}
	
	public void showHeyzap()
	{
		AdsManager.Instance.heyzapShow();
	}
	
	public void showTestSuite()
	{
		AdsManager.Instance.showTestSuite();
	}
	
}
