/*
 * Warehouse identifier whose only addition is reporting the warehouse TypeId.
 */
#region

using System;

#endregion

namespace Torlenex.Core.Store.Model
{
    public abstract class BaseWarehouseIdentifier : BaseStockInventoryIdentifier, IWarehouseIdentifier
    {
        #region  Properties

        public override Guid TypeId => TypeIdentifiers.WarehouseIdentifier;

        #endregion
    }
}
