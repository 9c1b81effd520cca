using System.Collections.Generic;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Implemented by services, which may execute searches across all supplier-sources for products live
    /// </summary>
    /// <remarks>
    /// <para>
    /// The search result will be displayed as a list with the single supplier object. You may only query Sales-products, since we cannot provide JTL-Wawi with supplier product during liveserch
    /// </para>
    /// </remarks>
    /// <seealso cref="Torlenex.Projects.SupplyConnect.Services.ISearchProviderRegisterService"/>
    public interface ISupplyConnectorSearchProvider
    {
        /// <summary>
        /// Finds sales product objects, based on the provided <paramref name="searchWord"/>
        /// </summary>
        /// <returns>List of sales products</returns>
        IEnumerable<SalesProduct> FindProducts(string searchWord);
    }
}
