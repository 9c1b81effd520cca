/*
 * Source service whose FetchProducts, given an ICalculationService and an availability repository,
 * returns an ISupplierProductSession, and whose ChangeSupplierProduct maps one SupplierProduct to
 * another.
 */
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface ISupplierProductSourceService : ISourceService
    {
        /// <summary>
        /// Fetches the data from the source
        /// </summary>
        ISupplierProductSession FetchProducts(ICalculationService calculationService, Torlenex.Projects.SupplyConnect.Storage.Repository.IAvailabilityRepository availabilityRepository);

        SupplierProduct ChangeSupplierProduct(SupplierProduct product);
    }
}
