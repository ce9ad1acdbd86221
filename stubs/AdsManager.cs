// Stand-in for the AdsManager ad plug-in (AdMob, Unity Ads, Heyzap, AppLovin): each call only logs which ad it would init, load, show or hide; no ad network.
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsManager
{
	private static AdsManager instance;

	private AdsManager()
	{
	}

	public static AdsManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new AdsManager();
			}
			return instance;
		}
	}

	public void initAdmobBanner(string id)
	{
		Debug.Log("ads: init admob banner " + id);
	}

	public void initAdmobInterstitial(string id)
	{
		Debug.Log("ads: init admob interstitial " + id);
	}

	public void InitUnityadd(string gameId)
	{
		Advertisement.Initialize(gameId);
	}

	public void InitHeyzap(string id)
	{
		Debug.Log("ads: init heyzap " + id);
	}

	public void InitAppLovin(string sdkKey)
	{
		Debug.Log("ads: init applovin " + sdkKey);
	}

	public void LoadAppLovin()
	{
		Debug.Log("ads: load applovin interstitial");
	}

	public void LoadApLovinRewardedVideo()
	{
		Debug.Log("ads: load applovin rewarded video");
	}

	// position is a GoogleMobileAds.Api.AdPosition; that enum lives in src/, which stubs cannot reference.
	public void initSmallNativeAd(string id, int width, int height, Enum position)
	{
		Debug.Log("ads: init small native ad " + id + " " + width + "x" + height + " at " + position);
	}

	public void initMediumNativeAd(string id, int width, int height, Enum position)
	{
		Debug.Log("ads: init medium native ad " + id + " " + width + "x" + height + " at " + position);
	}

	public void initLargeNativeAd(string id, int width, int height, Enum position)
	{
		Debug.Log("ads: init large native ad " + id + " " + width + "x" + height + " at " + position);
	}

	public void RequestRewardBasedVideo(string id)
	{
		Debug.Log("ads: load admob rewarded video " + id);
	}

	public void ShowRewardBasedVideo()
	{
		Debug.Log("ads: show admob rewarded video");
	}

	public void showNativeAds(string size)
	{
		Debug.Log("ads: show " + size + " native ad");
	}

	public void hideSmallNativeAd()
	{
		Debug.Log("ads: hide small native ad");
	}

	public void hideMediumNativeAd()
	{
		Debug.Log("ads: hide medium native ad");
	}

	public void hideLargeNativeAd()
	{
		Debug.Log("ads: hide large native ad");
	}

	public void showBanner()
	{
		Debug.Log("ads: show admob banner");
	}

	public void hideBanner()
	{
		Debug.Log("ads: hide admob banner");
	}

	public void ShowInterstitail()
	{
		Debug.Log("ads: show admob interstitial");
	}

	public void HideAdmobInterstitial()
	{
		Debug.Log("ads: hide admob interstitial");
	}

	public void ShowApLovinRewardedVideo()
	{
		Debug.Log("ads: show applovin rewarded video");
	}

	public void ShowUnityADS()
	{
		Advertisement.Show();
	}

	public void heyzapShow()
	{
		Debug.Log("ads: show heyzap");
	}

	public void ShowUnityAndHeyzap()
	{
		Advertisement.Show();
		Debug.Log("ads: show heyzap");
	}

	public void showTestSuite()
	{
		Debug.Log("ads: show test suite");
	}
}
