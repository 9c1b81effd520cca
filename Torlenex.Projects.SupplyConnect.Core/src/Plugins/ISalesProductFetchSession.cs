using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Adds the category tree to a fetch session for sales products.
    /// </summary>
    public interface ISalesProductFetchSession : IProductFetchSession<SalesProduct, ISalesProductItem>
    {
        /// <summary>
        /// Gets the product category tree
        /// </summary>
        KategoryItem Tree { get; }
    }
}
