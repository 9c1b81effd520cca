// Used by WarehouseManagementService.TransferArticleToStockAreaAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>Direction of a transfer between a stock area place and the warehouse.</summary>
    public enum StorageTransferType
    {
        Push,
        Pop
    }

    /// <summary>Result of a transfer: the product that was moved.</summary>
    public class StorageTransferResponse
    {
        public int ProductId { get; set; }
    }
}
