using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Storage.Repository;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Plugin-Entrypoint for exchanging new sale products from the supplier.
    /// </summary>
    public interface ISalesProductSourceService : ISourceService
    {
        /// <summary>
        /// Fetches the data from the source
        /// </summary>
        ISalesProductSession FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository);
    }
}
