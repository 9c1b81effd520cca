/*
 * Pre-import step that maps a tenant's sequence of supplier products to a returned sequence.
 */
using System.Collections.Generic;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IPreImportSupplierProductProcessingService : IPreImportProcessingService
    {
        IEnumerable<SupplierProduct> PreProcess(IEnumerable<SupplierProduct> supplierProducts, string tenant);
    }
}
