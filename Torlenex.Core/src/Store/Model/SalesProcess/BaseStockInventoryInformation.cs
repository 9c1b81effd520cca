/*
 * Pairs a stock inventory and a product with a decimal inventory amount; the three values can be
 * set only by subclasses.
 */
namespace Torlenex.Core.Store.Model.SalesProcess
{
	public abstract class BaseStockInventoryInformation : IStockInventoryInformation
	{
		#region Implementation of IStockInventoryInformation
        
		/// <inheritdoc />
		public IStockInventoryIdentifier StockInventory { get; protected set; }

		/// <inheritdoc />
		public IProductIdentifier Product { get; protected set; }

		/// <inheritdoc />
		public decimal Inventory { get; protected set; }

		#endregion
	}
}
