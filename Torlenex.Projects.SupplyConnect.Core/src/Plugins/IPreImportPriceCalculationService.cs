/*
 * Pre-import price step that asynchronously processes one supplier or sales product at a time,
 * with a tenant and an ICalculationService.
 */
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IPreImportPriceCalculationService : IPreImportProcessingService
    {
        Task Process(SupplierProduct supplierProducts, string tenant, ICalculationService calculationService);
        Task Process(SalesProduct salesProduct, string tenant, ICalculationService calculationService);
    }
}
