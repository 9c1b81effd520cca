/*
 * Post-import price step with Process overloads for supplier products and sales products. Each
 * takes a tenant and an ICalculationService and returns a product sequence.
 */
using System.Collections.Generic;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IPostImportPriceCalculationService : IPostImportProcessingService
    {
        IEnumerable<SupplierProduct> Process(IEnumerable<SupplierProduct> supplierProducts, string tenant, ICalculationService calculationService);
        IEnumerable<SalesProduct> Process(IEnumerable<SalesProduct> salesProducts, string tenant, ICalculationService calculationService);
    }
}
