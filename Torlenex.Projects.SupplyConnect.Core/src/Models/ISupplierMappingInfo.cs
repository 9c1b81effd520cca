/*
 * Read-only contract pairing a supplier id and identity string with three exchange flags.
 */
namespace Torlenex.Projects.SupplyConnect.Models
{
    public interface ISupplierMappingInfo
    {
        int SupplierId { get; }

        string Identity { get; }

        bool CatalogExchange { get; }

        bool StockExchange { get; }

        bool OrderExchange { get; }
    }
}
