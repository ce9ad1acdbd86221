// Stand-in for the OpenIAB billing plug-in (OnePF): a purchase of one sku.
namespace OnePF
{
	public class Purchase
	{
		public Purchase(string sku)
		{
			Sku = sku;
		}

		public string Sku { get; private set; }

		public override string ToString()
		{
			return "Purchase(sku=" + Sku + ")";
		}
	}
}
