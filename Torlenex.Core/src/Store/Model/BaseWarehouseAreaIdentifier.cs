/*
 * Identifier for an area inside a warehouse. It reports its own TypeId and links to the parent
 * warehouse, which only subclasses can set.
 */
#region

using System;

#endregion

namespace Torlenex.Core.Store.Model
{
    public abstract class BaseWarehouseAreaIdentifier : BaseStockInventoryIdentifier, IWarehouseAreaIdentifier
    {
        #region  Properties

        public override Guid TypeId => TypeIdentifiers.WarehouseAreaIdentifier;

        #endregion

        #region  Public Properties

        public IWarehouseIdentifier Warehouse { get; protected set; }

        #endregion
    }
}
