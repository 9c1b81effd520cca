// Used by WarehouseManagementService.StockTransferAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Booking types (BuchungsArt ids) a transfer between two storage places falls back to when the
    /// given booking type does not exist; BookStockTransferInternalAsync uses the same ids.
    /// </summary>
    internal enum StockTransferAndStateChangeType
    {
        /// <summary>Source and target place lie in different warehouses.</summary>
        WarehouseTransfer = 60,

        /// <summary>Source and target place lie in the same warehouse.</summary>
        StateChange = 120,
    }
}
