/*
 * Three-stage fluent chain for pick lists. IPickListBuilderStart.Create takes the warehouse, user
 * and name and returns IPickListBuilderType. Its three As methods choose the kind and return
 * IPickListBuilder, which sets filters, place inclusion and the order limit. Because
 * IPickListBuilder extends IPickListBuilderType, the kind can still be changed later in the chain.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using Catel;

    using Torlenex.JTLWawi.Modell.Warehouse;

    public interface IPickListBuilder : IPickListBuilderType
    {
        #region Methods

        /// <summary>
        /// Both ids are optional nullable ints, while AsTemplate takes no arguments.
        /// </summary>
        IPickListBuilder NotAsTemplate(int? originTemplateId = null, int? orderId = null);
        IPickListBuilder AsTemplate();
        IPickListBuilder WithName(string name);
        IPickListBuilder WithComment(string comment);
        IPickListBuilder ForOrderType(NPicklistOrderType nPicklistOrderType);
        /// <summary>
        /// params int[]: each ForXOnly filter accepts any number of ids, including none.
        /// </summary>
        IPickListBuilder ForAreasOnly(params int[] warehouseAreaIds);
        IPickListBuilder ForPlatformsOnly(params int[] platformIds);
        IPickListBuilder ForUsersOnly(params int[] userIds);
        IPickListBuilder ForCustomerGroupsOnly(params int[] customerGroupIds);

        IPickListBuilder IncludeStockInPlaces(bool value = true);
        IPickListBuilder IncludeReturnPlaces(bool value = true);
        IPickListBuilder IncludeShopPlaces(bool value = true);

        IPickListBuilder MaxOrders(int orderCount);
        IPickListBuilder WithoutMaxOrders();

        #endregion Methods
    }

    public interface IPickListBuilderStart : IFluent
    {
        #region Methods

        IPickListBuilderType Create(int warehouseId, int userId, string name);

        #endregion Methods
    }

    public interface IPickListBuilderType : IFluent
    {
        #region Methods

        IPickListBuilder AsEazyShipping();
        IPickListBuilder AsShipmentBoxes();
        IPickListBuilder AsMobilePackTable();

        #endregion Methods
    }
}
