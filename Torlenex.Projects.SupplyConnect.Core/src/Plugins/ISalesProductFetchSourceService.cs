using System.Collections.Generic;
using Torlenex.Core.Services.Model;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Plugin-Entrypoint for fetching SaleProducts from supplier, based on supplier to sale products from locally known project data
    /// </summary>
    public interface ISalesProductFetchSourceService : ISourceService
    {
        /// <summary>
        /// Fetches the data from the source. Source has to find supplier products, which source has to map to the provated SalesProduct object
        /// </summary>
        ISalesProductFetchSession FetchProducts(ICalculationService calculationService, Torlenex.Projects.SupplyConnect.Storage.Repository.IAvailabilityRepository availabilityRepository);

        /// <summary>
        /// Lets the source adjust a fetched item; the returned item is used.
        /// </summary>
        ISalesProductItem ChangeProduct(ISalesProductItem product);

        /// <summary>
        /// Gets the fields, which is used for mapping records
        /// </summary>
        IEnumerable<IEntityAdditionalField> AdditionalIdentifierFields { get; }
    }
}
