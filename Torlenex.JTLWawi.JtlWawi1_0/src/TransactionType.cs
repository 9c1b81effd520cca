// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Kind of a warehouse transaction on a stock entry (tWarenLagerEingang).
    /// </summary>
    internal enum TransactionType
    {
        /// <summary>
        /// A pick list reservation on the stock entry (tPicklistePos.kWarenLagerEingang).
        /// </summary>
        Picklist,

        /// <summary>
        /// A goods receipt that creates the stock entry.
        /// </summary>
        SupplierOrderIncomming,
    }
}
