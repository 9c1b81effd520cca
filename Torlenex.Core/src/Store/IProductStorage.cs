/*
 * Catel service that stores a SalesProduct and returns success, with the resulting IArtikel as an
 * out value. It saves feature references for either a sales product or an IArtikel. Configuration
 * is nullable.
 */
using Catel.Services;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.Store
{
    public interface IProductStorage : IService
    {
        IStorageConfiguration? Configuration
        {
            get;
            set;
        }

        bool StoreProduct(SalesProduct salesProduct, out IArtikel? product);

        int SaveProductFeatureReferences(SalesProduct salesProduct, params ProductFeatureCombinationEntry[] productFeatures);

        int SaveProductFeatureReferences(IArtikel product, params ProductFeatureCombinationEntry[] productFeatures);
    }
}
