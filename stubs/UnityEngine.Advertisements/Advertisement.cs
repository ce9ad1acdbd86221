// Stand-in for Unity Ads (UnityEngine.Advertisements): only logs which ad it would init or show; no ad network.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Initialize(string gameId)
		{
			UnityEngine.Debug.Log("ads: init unity ads " + gameId);
		}

		public static void Show()
		{
			UnityEngine.Debug.Log("ads: show unity ad");
		}
	}
}
