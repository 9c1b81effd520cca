/*
 * Holds the option sets for duplicating a product. DuplicationSettingsV2 has one switch per copied
 * area. The obsolete DuplicationSettings subclass keeps two old property names as aliases that
 * read and write the V2 properties, so old and new names always agree. Most switches start as
 * true; the uninitialized ones start as false or null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Settings
{
    [Obsolete("Use `DuplicationSettingsV2` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class DuplicationSettings : DuplicationSettingsV2
    {
        /// <summary>
        /// Internal, so outside code cannot create the obsolete type and must instantiate
        /// DuplicationSettingsV2.
        /// </summary>
        internal DuplicationSettings()
        {
        }

        #region Renamed properties

        /// <summary>
        /// Alias without storage of its own: setting it changes ProductFeatures, and
        /// FeatureCombinations works the same way for ProductFeatureCombinations.
        /// </summary>
        [Obsolete("Use `ProductFeatures` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool Variations
        {
            get => this.ProductFeatures;
            set => this.ProductFeatures = value;
        }

        [Obsolete("Use `ProductFeatureCombinations` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool FeatureCombinations
        {
            get => this.ProductFeatureCombinations;
            set => this.ProductFeatureCombinations = value;
        }
        #endregion Renamed properties
    }

    public class DuplicationSettingsV2 : IDuplicationSettings
    {
        #region Automapper Properties

        /// <summary>
        /// These have no initializer, so the bools start as false and the string and object members
        /// as null; they must be turned on or filled explicitly.
        /// </summary>
        public bool CrossSelling { get; set; }
        public bool DownloadFiles { get; set; }
        public bool Onlineshops { get; set; }
        public bool ProductFeatureCombinations { get; set; }
        public string ProductNumber { get; set; }
        public object NumberConfiguration { get; set; }

        public string ProductName { get; set; }
        public bool UseProductNameForAllLanguages { get; set; }

        /// <summary>
        /// Settable only inside this assembly, so external callers can read it but not change it
        /// from its default of false.
        /// </summary>
        public bool ExecuteWorkflows { get; internal set; }
        /// <summary>
        /// Nullable, so besides true and false it can stay unset.
        /// </summary>
        public bool? StockHolding { get; set; }

        #endregion Automapper Properties

        public DuplicationSettingsV2()
        {
        }

        public bool Attributs { get; set; } = true;
        public bool FunctionbAttributs { get; set; } = true;
        public bool DescriptionText { get; set; } = true;

        /// <summary>
        /// Get-only: callers add languages to this list instead of replacing it, and it starts
        /// empty.
        /// </summary>
        public IList<string> OnlyDescriptionTextsLanguages { get; } = new List<string>();

        public bool Images { get; set; } = true;
        public bool OwnFields { get; set; } = true;
        public bool PurchasePrices { get; set; } = true;
        public bool IdentificationNumbers { get; set; } = true;
        public bool ConfigurationItems { get; set; } = true;
        public bool InventoryConfig { get; set; } = true;
        public bool Suppliers { get; set; } = true;
        public bool Measurements { get; set; } = true;
        public bool MediaAssets { get; set; } = true;
        public bool Chararistics { get; set; } = true;
        public bool SeoMetaData { get; set; } = true;
        public bool Name { get; set; } = true;
        public IList<string> OnlyNameLanguages { get; } = new List<string>();
        public bool SpecialPrices { get; set; } = true;
        public bool Maindata { get; set; } = true;
        public bool BomComponents { get; set; } = true;
        public bool UploadFiles { get; set; } = true;
        public bool SeoPaths { get; set; } = true;
        public bool ProductFeatures { get; set; } = true;
        public bool SalesPrices { get; set; } = true;
        /// <summary>
        /// Get-only dictionary of nested settings of the same interface, keyed by int; entries are
        /// added, but the dictionary itself cannot be swapped.
        /// </summary>
        public IDictionary<int, IDuplicationSettings> OnlyThisChilds { get; } = new Dictionary<int, IDuplicationSettings>();

        public bool WithCategories { get; set; } = true;
        /// <summary>
        /// Unlike the other lists, this one has a public setter, so it can be replaced, including
        /// with null.
        /// </summary>
        public IList<int> AdditionalCategoryLinks { get; set; } = new List<int>();
    }
}
