/*
 * Gives warehouse managers a shared abstract base: the simple descriptive and state values are
 * plain settable properties (company id starts at 0), while contact, address, initialization,
 * loading and applying configuration, and saving are left abstract for each concrete manager. The
 * two empty subclasses below bind this base to the fulfillment and WMS manager interfaces.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// A abstracted version to build a warehouse manager for jtl warehouse management system.
	/// </summary>
	public abstract class WarehouseManagerBase : IWarehouseManager
	{
		#region Properties

		/// <inheritdoc />
		public string Key { get; set; }

		/// <inheritdoc />
		public string Name { get; set; }

		/// <inheritdoc />
		public string Description { get; set; }

		/// <inheritdoc />
		public bool Active { get; set; }

		/// <inheritdoc />
		public int CompanyId { get; set; } = 0;

		/// <inheritdoc />
		public bool LockedForAvailiblity { get; set; }

		/// <inheritdoc />
		public abstract IWarehouseContact Contact { get; }

		/// <inheritdoc />
		public abstract IWarehouseAdress Adress { get; }
		#endregion

		#region Methods

		/// <inheritdoc />
		public abstract Task Initialize(string key, string name, int companyId);

		/// <inheritdoc />
		public abstract Task<IReadOnlyCollection<IWarehouseConfigurationSetting>> GetWarehouseConfiguration();

		/// <inheritdoc />
		public abstract Task<int> SaveWarehouseAsync();

		/// <inheritdoc />
		public abstract void SetWarehouseConfiguration(IWarehouseConfigurationSetting[] settings);

		#endregion
	}

	/// <summary>
	/// Adds no members; subclasses implement the abstract members above plus anything
	/// IFulfillmentWarehouseManager declares beyond IWarehouseManager.
	/// </summary>
	public abstract class FulfillmentWarehouseManagerBase : WarehouseManagerBase, IFulfillmentWarehouseManager
	{
	}

	/// <summary>
	/// Adds no members; subclasses implement the abstract members above plus anything
	/// IWmsWarehouseManager declares beyond IWarehouseManager.
	/// </summary>
	public abstract class WmsWarehouseManagerBase : WarehouseManagerBase, IWmsWarehouseManager
	{
	}
}
