// Stand-in for the OpenIAB billing plug-in (OnePF): the object that receives the store's answers
// and raises them as events on the next frame, as the store's messages arrive after the request.
using System;
using UnityEngine;

namespace OnePF
{
	public class OpenIABEventManager : MonoBehaviour
	{
		public static event Action<Purchase> purchaseSucceededEvent;
		public static event Action<int, string> purchaseFailedEvent;
		public static event Action<Inventory> queryInventorySucceededEvent;

		Action answer;

		static void Answer(Action raise)
		{
			OpenIABEventManager manager = new GameObject("OpenIABEventManager").AddComponent<OpenIABEventManager>();
			manager.answer = raise;
			manager.Invoke("Deliver", 0);
		}

		void Deliver()
		{
			answer();
			gameObject.SetActive(false);
		}

		internal static void RaisePurchaseSucceeded(Purchase purchase)
		{
			Answer(() => purchaseSucceededEvent?.Invoke(purchase));
		}

		internal static void RaisePurchaseFailed(int errorCode, string errorMessage)
		{
			Answer(() => purchaseFailedEvent?.Invoke(errorCode, errorMessage));
		}

		internal static void RaiseQueryInventorySucceeded(Inventory inventory)
		{
			Answer(() => queryInventorySucceededEvent?.Invoke(inventory));
		}
	}
}
