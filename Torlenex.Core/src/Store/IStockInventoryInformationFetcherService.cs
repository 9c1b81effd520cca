/*
 * Asynchronously fetches stock information for one product as a read-only collection; details
 * defaults to StockDetails.WarehouseStock.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    public interface IStockInventoryInformationFetcherService : ITaggedService
    {
        Task<IReadOnlyCollection<IStockInventoryInformation>> FetchStock(IProductIdentifier identifier, Model.SalesProcess.StockDetails details = Model.SalesProcess.StockDetails.WarehouseStock);
    }
}
