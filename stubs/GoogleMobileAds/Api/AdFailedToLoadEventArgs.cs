// Stand-in for the Google Mobile Ads plug-in: the arguments of a failed ad load, with its message.
using System;

namespace GoogleMobileAds.Api
{
	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}
}
