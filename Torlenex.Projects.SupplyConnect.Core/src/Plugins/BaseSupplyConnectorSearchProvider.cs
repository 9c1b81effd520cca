/*
 * Abstract search-provider base that leaves FindProducts, the search-word lookup of sales
 * products, entirely to subclasses.
 */
using System.Collections.Generic;

using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class BaseSupplyConnectorSearchProvider : ISupplyConnectorSearchProvider
    {

        #region ISupplyConnectorSearchProvider Members
        public abstract IEnumerable<SalesProduct> FindProducts(string searchWord);
        #endregion
    }
}
