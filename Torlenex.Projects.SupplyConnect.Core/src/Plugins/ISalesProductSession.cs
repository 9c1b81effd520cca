using System.Collections.Generic;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Tree belongs with the fetched products for a run.
    /// </summary>
    public interface ISalesProductSession : IProductSession
    {
        /// <summary>
        /// Gets the product category tree
        /// </summary>
        KategoryItem Tree { get; }

        /// <summary>
        /// Fetches new sale products
        /// </summary>
        IEnumerable<ISalesProductItem> Fetch();
    }
}
