using System.Collections.Generic;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Fetch yields the complete vendor catalogue.
    /// </summary>
    public interface ISupplierProductSession : IProductSession
    {
        /// <summary>
        /// Fetches all products from the vendor
        /// </summary>
        IEnumerable<SupplierProduct> Fetch();
    }
}
