// Stand-in for the OpenIAB billing plug-in (OnePF): an inventory that holds no purchases.
namespace OnePF
{
	public class Inventory
	{
		public bool HasPurchase(string sku)
		{
			return false;
		}

		public Purchase GetPurchase(string sku)
		{
			return null;
		}
	}
}
