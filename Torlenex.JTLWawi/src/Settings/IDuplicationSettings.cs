/*
 * Read-only result of IDuplicationSettingsBuilder. It holds one bool per product part to copy,
 * lists of extra category ids, and lists of languages that limit names and descriptions. It also
 * holds per-child nested settings and the new number, name and number configuration.
 */
namespace Torlenex.JTLWawi.Settings
{
    using System.Collections.Generic;

    /// <summary>
    /// Produktdublikation.
    /// </summary>
    public interface IDuplicationSettings
    {
        #region Properties

        IList<int> AdditionalCategoryLinks { get; }

        bool Attributs { get; }

        /// <summary>
        /// The only nullable flag here: besides true and false it can hold null.
        /// </summary>
        bool? StockHolding { get; }

        bool BomComponents { get; }

        bool Chararistics { get; }

        bool ConfigurationItems { get; }

        bool CrossSelling { get; }

        bool DescriptionText { get; }

        bool DownloadFiles { get; }

        bool FunctionbAttributs { get; }

        bool IdentificationNumbers { get; }

        bool Images { get; }

        bool InventoryConfig { get; }

        bool Maindata { get; }

        bool Measurements { get; }

        bool MediaAssets { get; }

        bool Name { get; }

        bool Onlineshops { get; }

        IList<string> OnlyDescriptionTextsLanguages { get; }

        IList<string> OnlyNameLanguages { get; }

        /// <summary>
        /// Keyed by child product id, and each value is a full IDuplicationSettings, so child
        /// settings can nest to any depth.
        /// </summary>
        IDictionary<int, IDuplicationSettings> OnlyThisChilds { get; }

        bool OwnFields { get; }

        bool ProductFeatureCombinations { get; }

        bool ProductFeatures { get; }

        bool PurchasePrices { get; }

        bool SalesPrices { get; }

        bool SeoMetaData { get; }

        bool SeoPaths { get; }

        bool SpecialPrices { get; }

        bool Suppliers { get; }

        bool UploadFiles { get; }

        bool WithCategories { get; }
        string ProductNumber { get; }
        /// <summary>
        /// Typed as object, so the compiler does not check what configuration is stored.
        /// </summary>
        object NumberConfiguration { get; }
        string ProductName { get; }
        bool UseProductNameForAllLanguages { get; }

        bool ExecuteWorkflows { get; }
        #endregion Properties
    }
}
