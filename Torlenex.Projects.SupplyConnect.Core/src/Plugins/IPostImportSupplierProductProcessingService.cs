/*
 * Post-import step that asynchronously processes a batch of supplier products for one tenant.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IPostImportSupplierProductProcessingService : IPostImportProcessingService
    {
        Task PostProcess(IEnumerable<SupplierProduct> supplierProducts, string tenant);
    }
}
