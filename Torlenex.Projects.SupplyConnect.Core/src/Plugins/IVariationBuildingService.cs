/*
 * Importer service that asynchronously maps a batch of sales products to a new sequence through
 * CreateVariations.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IVariationBuildingService : IImporterService
    {
        Task<IEnumerable<SalesProduct>> CreateVariations(IEnumerable<SalesProduct> artikels);
    }
}
