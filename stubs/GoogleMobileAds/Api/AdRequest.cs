// Stand-in for the Google Mobile Ads plug-in: an ad request, empty (no ad network).
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}
}
