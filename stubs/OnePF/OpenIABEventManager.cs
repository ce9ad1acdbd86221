// Stand-in for the OpenIAB billing plug-in (OnePF): the purchase events, raised only by the OpenIAB stand-in.
using System;

namespace OnePF
{
	public static class OpenIABEventManager
	{
		public static event Action<Purchase> purchaseSucceededEvent;
		public static event Action<int, string> purchaseFailedEvent;

		internal static void RaisePurchaseSucceeded(Purchase purchase)
		{
			Action<Purchase> handler = purchaseSucceededEvent;
			if (handler != null)
			{
				handler(purchase);
			}
		}

		internal static void RaisePurchaseFailed(int errorCode, string errorMessage)
		{
			Action<int, string> handler = purchaseFailedEvent;
			if (handler != null)
			{
				handler(errorCode, errorMessage);
			}
		}
	}
}
