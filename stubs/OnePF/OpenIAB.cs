// Stand-in for the OpenIAB billing plug-in (OnePF): answers unpaid, on the next frame; no store, no network. Paid purchases stay in the inventory until consumed.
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

		static readonly Inventory inventory = new Inventory();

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
				Purchase purchase = new Purchase(sku);
				inventory.purchases[sku] = purchase;
				OpenIABEventManager.RaisePurchaseSucceeded(purchase);
			}
			else
			{
				string message = "no store: purchase of " + sku + " not paid";
				UnityEngine.Debug.Log("billing: purchase failed (" + UnpaidErrorCode + "): " + message);
				OpenIABEventManager.RaisePurchaseFailed(UnpaidErrorCode, message);
			}
		}

		public static void queryInventory()
		{
			OpenIABEventManager.RaiseQueryInventorySucceeded(inventory);
		}

		public static void consumeProduct(Purchase purchase)
		{
			UnityEngine.Debug.Log("billing: consume " + purchase);
			inventory.purchases.Remove(purchase.Sku);
		}
	}
}
