/*
 * Provides a fluent pick-list builder whose methods accept their arguments and hand back the same
 * instance without storing anything. Every member is virtual, so a derived class decides what each
 * call records and which values reach the settings it produces. Calls a subclass does not override
 * keep the chain going but have no effect. Because Create returns this as IPickListBuilderType,
 * this class must also be usable through that interface.
 */
using Catel;
using Catel.Data;
using Catel.IoC;
using Torlenex.Utils.Value;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Abstract Class to build <see cref="IPickListSettings" />
    /// </summary>
    /// <seealso cref="IPickListBuilder" />
    /// <seealso cref="IPickListBuilderType" />
    /// <seealso cref="IPickListBuilderStart" />
    public abstract class PickListBuilderBase : IPickListBuilder
    {
        #region Instance methods

        /// <inheritdoc />
        public virtual IPickListBuilder AsEazyShipping()
        {
            // Returns the same instance so chained calls keep working; nothing about the shipping
            // mode is kept here.
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder AsMobilePackTable()
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder AsShipmentBoxes()
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder ForAreasOnly(params int[] warehouseAreaIds)
        {
            // The id array is not read here, so a null, empty or duplicate-filled array behaves
            // the same as any other until a subclass overrides this.
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder ForCustomerGroupsOnly(params int[] customerGroupIds)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder ForOrderType(NPicklistOrderType nPicklistOrderType)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder ForPlatformsOnly(params int[] platformIds)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder ForUsersOnly(params int[] userIds)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder IncludeReturnPlaces(bool value = true)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder IncludeShopPlaces(bool value = true)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder IncludeStockInPlaces(bool value = true)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder MaxOrders(int orderCount)
        {
            // The order count is ignored, so zero or negative values are not checked at this
            // level.
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder NotAsTemplate(int? originTemplateId = default, int? orderId = default)
        {
            // Both optional ids default to null and are discarded here; overriding code must
            // decide how they relate to AsTemplate.
            return this;
        }

       /// <inheritdoc />
        public virtual IPickListBuilder AsTemplate()
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder WithComment(string comment)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder WithName(string name)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilder WithoutMaxOrders()
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IPickListBuilderType Create(int warehouseId, int userId, string name)
        {
            // The warehouse, user and name passed here are not validated or kept, so a subclass
            // must capture them if the built settings need them.
            return this;
        }

        #endregion Instance methods
    }
}
