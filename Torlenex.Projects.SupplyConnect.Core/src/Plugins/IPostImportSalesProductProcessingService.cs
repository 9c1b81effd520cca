/*
 * Post-import step that asynchronously processes a batch of sales products, with no tenant
 * argument.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IPostImportSalesProductProcessingService : IPostImportProcessingService
    {
        Task PostProcess(IEnumerable<SalesProduct> salesProducts);
    }
}
