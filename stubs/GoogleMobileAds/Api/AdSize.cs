// Stand-in for the Google Mobile Ads plug-in: an ad size, empty (no ad network).
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}
}
