// Stand-in for the OpenIAB billing plug-in (OnePF): answers unpaid; no store, no network; init, mapSku and consumeProduct only log.
namespace OnePF
{
	public static class OpenIAB
	{
		/// <summary>
		/// For tests only: when a test sets this to true, purchaseProduct answers paid
		/// (raises purchaseSucceededEvent). Nothing in stubs, src or example sets it.
		/// </summary>
		public static bool answerPaid;

		private const int UnpaidErrorCode = -1;

		public static void mapSku(string sku, string storeName, string storeSku)
		{
			UnityEngine.Debug.Log("billing: map sku " + sku + " to " + storeSku + " in " + storeName);
		}

		public static void init(Options options)
		{
			UnityEngine.Debug.Log("billing: init");
		}

		public static void purchaseProduct(string sku, string payload)
		{
			if (answerPaid)
			{
				UnityEngine.Debug.Log("billing: purchase " + sku + " paid");
				OpenIABEventManager.RaisePurchaseSucceeded(new Purchase(sku));
			}
			else
			{
				string message = "no store: purchase of " + sku + " not paid";
				UnityEngine.Debug.Log("billing: purchase failed (" + UnpaidErrorCode + "): " + message);
				OpenIABEventManager.RaisePurchaseFailed(UnpaidErrorCode, message);
			}
		}

		public static void consumeProduct(Purchase purchase)
		{
			UnityEngine.Debug.Log("billing: consume " + purchase);
		}
	}
}
