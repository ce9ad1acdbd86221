// Stand-in for the OpenIAB billing plug-in (OnePF): the purchases the store holds for this user,
// until they are consumed.
using System.Collections.Generic;

namespace OnePF
{
	public class Inventory
	{
		internal readonly Dictionary<string, Purchase> purchases = new Dictionary<string, Purchase>();

		public bool HasPurchase(string sku)
		{
			return purchases.ContainsKey(sku);
		}

		public Purchase GetPurchase(string sku)
		{
			return purchases[sku];
		}
	}
}
