/*
 * Read-only settings for matching product feature values: value names, language mode and a
 * matching ratio. Also provides a log session and a lookup that returns a bool and hands back the
 * found article through an out parameter.
 */
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.Store
{
    public interface IVariationConfiguration
    {
        string GlobalExistingProductFeatureValueName { get; }

        string LocalUnkownProductFeatureValueName { get; }

        bool UseSystemLanguage { get; }

        decimal ProductFeatureValueMatchingRatio { get; }

        CompareLanguageModes CompareDefaultAndSystemLanguageModeForMatching { get; }

        IStorageLogSession LogSession { get; }

        bool TryFindProduct(SalesProduct product, JTLWawi.IProductService productService, out IArtikel artikel);
    }
}
