/*
 * Supplier identifier built on the warehouse identifier. It reports its own TypeId and adds a
 * supplier number that only subclasses can set.
 */
#region

using System;

#endregion

namespace Torlenex.Core.Store.Model
{
    public abstract class BaseSupplierIdentifier : BaseWarehouseIdentifier, ISupplierIdentifier
    {
        #region  Properties

        public override Guid TypeId => TypeIdentifiers.SupplierIdentifier;

        public string SupplierNumber { get; protected set; }

        #endregion
    }
}
