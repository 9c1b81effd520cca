// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Kind of reservation a <see cref="WarehouseStoragePickedPackage"/> was written from.
    /// </summary>
    public enum WarehouseStoragePackageTransactionType
    {
        /// <summary>
        /// A pick list reservation on a stock entry, written without a captured package.
        /// </summary>
        Stueckliste = 0,
    }
}
