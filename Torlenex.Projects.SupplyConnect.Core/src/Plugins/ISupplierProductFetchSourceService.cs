using System.Collections.Generic;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Matches supplier products to locally known entries using AdditionalIdentifierFields.
    /// </summary>
    public interface ISupplierProductFetchSourceService : ISourceService
    {
        /// <summary>
        /// Fetches the data from the source. Source has to find supplier products, which source has to match to the provided SalesProduct object
        /// </summary>
        ISupplierProductFetchSession FetchProducts(ICalculationService calculationService, Torlenex.Projects.SupplyConnect.Storage.Repository.IAvailabilityRepository availabilityRepository);

        /// <summary>
        /// The returned product is what is used, not necessarily the one passed in.
        /// </summary>
        SupplierProduct ChangeSupplierProduct(SupplierProduct product);

        /// <summary>
        /// Gets the fields, which is used for mapping records
        /// </summary>
        IEnumerable<IEntityAdditionalField> AdditionalIdentifierFields { get; }
    }
}
