/*
 * Configures and runs bulk product storage. Settable options govern price rounding, the tax class,
 * supplier creation, shops and visibility, pictures, categories, workflows, prepared IChararistic
 * items and feature-value matching. ProcessArticles stores a batch of SalesProduct items, and each
 * item may be paired with minimal supplier products.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Model;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.Store
{
    public interface IProductStoreService : IStoreService
    {
        /// <summary>
        /// Nullable, so rounding can be left without any PricePurity.
        /// </summary>
        PricePurity? RoundNetGrossPrices
        {
            get;
            set;
        }

        ISteuerklasse DefaultTaxClass
        {
            get;
            set;
        }

        bool CreateSupplierIfNotExist
        {
            get;
            set;
        }

        ProductCreationMode CreationMode
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the store-level enum, not the per-product one that adds Inherit.
        /// </summary>
        FatherPriceRecalculationMode FatherPriceRecalculationMode
        {
            get;
            set;
        }

        IEnumerable<int> Shops
        {
            get;
            set;
        }

        bool OnlyVisibleInShopIfLieferant
        {
            get;
            set;
        }

        bool UpdatePrices
        {
            get;
            set;
        }

        bool UpdatePictures
        {
            get;
            set;
        }

        double? PictureMinSize
        {
            get;
            set;
        }

        bool AutoResizePictures
        {
            get;
            set;
        }

        bool VisibleInShop
        {
            get;
            set;
        }

        bool CleanUpCreatedCategories
        {
            get;
            set;
        }

        KategoryItem Categories
        {
            get;
            set;
        }

        bool ExecuteProductCreatedWorkflow
        {
            get;
            set;
        }

        bool ExecuteProductChangedWorkflow
        {
            get;
            set;
        }

        IEnumerable<IChararistic> PreparedChararistics
        {
            get;
            set;
        }

        bool UpdateAvaragePurchasePriceAutomatic
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only, unlike the other options, so it reports state rather than configuring it.
        /// </summary>
        bool CategoriesInitilized
        {
            get;
        }

        IEnumerable<string> BaseCategorie
        {
            get;
            set;
        }

        bool IfNoCategoryAddToBaseCategorie
        {
            get;
            set;
        }

        bool MergeChildProductsToNewFather
        {
            get;
            set;
        }

        string LocalUnkownProductFeatureValueName
        {
            get;
            set;
        }

        string GlobalExistingProductFeatureValueName
        {
            get;
            set;
        }

        /// <summary>
        /// A decimal ratio used for matching feature values; the type does not restrict its range.
        /// </summary>
        decimal ProductFeatureValueMatchingRatio
        {
            get;
            set;
        }

        /// <summary>
        /// Picks one of the CompareLanguageModes orders of default and system language for
        /// matching.
        /// </summary>
        CompareLanguageModes CompareDefaultAndSystemLanguageModeForMatching
        {
            get;
            set;
        }

        /// <summary>
        /// Both overloads take an optional ISeoConfiguration and a nullable cancellation token that
        /// defaults to null.
        /// </summary>
        Task ProcessArticles(IEnumerable<SalesProduct> articles, ISeoConfiguration configuration = null, CancellationToken? cancellationToken = default);

        Task ProcessArticles(IEnumerable<KeyValuePair<SalesProduct, IEnumerable<MinimalSupplierProduct>>> articles, ISeoConfiguration configuration = null, CancellationToken? cancellationToken = default);
    }
}
