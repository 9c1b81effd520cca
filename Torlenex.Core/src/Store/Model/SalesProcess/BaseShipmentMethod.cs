/*
 * Base for shipment methods that fixes TypeId to the shipment-method type identifier.
 */
using System;

namespace Torlenex.Core.Store.Model.SalesProcess
{
	public abstract class BaseShipmentMethod : BaseSalesMethod, IShipmentMethod
	{
		#region Implementation of IIdentifier

		public override Guid TypeId => TypeIdentifiers.ShipmentMethodIdentifier;

		#endregion
	}
}
