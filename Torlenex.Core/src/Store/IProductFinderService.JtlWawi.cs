using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// The product finder over the ERP's product service, its products and supplier products.
    /// </summary>
    public interface IProductFinderService : IProductFinderService<IProductService, IArtikel, ILieferArtikel>
    {
    }
}
