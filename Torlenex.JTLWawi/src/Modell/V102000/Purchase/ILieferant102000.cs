namespace Torlenex.JTLWawi.Modell.V102000.Purchase
{
	using Modell.Purchase;
	using V100000;

	/// <summary>
	/// Supplier contract that adds the fulfillment-center flag described below.
	/// </summary>
	[SuppliedVersion("1.2.0.0")]
	public interface ILieferant102000 : ILieferant100000
	{
		/// <summary>
		/// TRUE, wenn dieser Lieferant ein FulfillmentCenter für den JTL-Fulfillmentservice ist
		/// </summary>
		bool JtlFulfillment { get; set; }
	}
}
