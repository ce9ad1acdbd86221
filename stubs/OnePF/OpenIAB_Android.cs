// Stand-in for the OpenIAB billing plug-in (OnePF): the store name constant the game maps its skus to.
namespace OnePF
{
	public static class OpenIAB_Android
	{
		public const string STORE_GOOGLE = "com.google.play";
	}
}
