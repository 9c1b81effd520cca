using System;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.Veloconnect
{
	/// <summary>
	/// Representes a single order line in an order.
	/// </summary>
	public class OrderLine
	{
		/// <summary>
		/// The identifier for the seller's part on the order.
		/// </summary>
		public string? SellersItemIdentification { get; set; }

		/// <summary>
		/// The quantity to order.
		/// </summary>
		public decimal Quantity { get; set; }

		/// <summary>
		/// The buyer's identifier for the seller's part on the order (Kundenr).
		/// </summary>
		public string? BuyersItemIdentification { get; set; }

		/// <summary>
		/// When items should be delivered.
		/// </summary>
		public DateTime? DeliverDate { get; set; }

		/// <summary>
		/// The <see cref="OrderLine"/> can be ordered in back order lines.
		/// If omitted the Buyer's Order Line can not be in back order Lines.
		/// </summary>
		public bool? BacklogIndicator { get; set; }
	}
}
