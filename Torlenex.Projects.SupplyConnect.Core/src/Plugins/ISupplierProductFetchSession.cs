using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Fetch session for supplier products, matched against already known supplier products.
    /// </summary>
    public interface ISupplierProductFetchSession : IProductFetchSession<SupplierProduct, SupplierProduct>
    {
    }
}
