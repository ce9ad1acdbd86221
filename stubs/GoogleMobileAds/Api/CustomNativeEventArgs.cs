// Stand-in for the Google Mobile Ads plug-in: the arguments of a loaded custom native ad, empty.
using System;

namespace GoogleMobileAds.Api
{
	public class CustomNativeEventArgs : EventArgs
	{
	}
}
