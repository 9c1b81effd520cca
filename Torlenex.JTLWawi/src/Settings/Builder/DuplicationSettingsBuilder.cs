using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Catel.Collections;
using Torlenex.Utils.Value;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Instances come only from Create, and every setter returns the same builder so calls can be
    /// chained, for example Create().WithImages().WithOutPrices-style chains ending in Build().
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.Obsolete("Use `DuplicationSettingsBuilderV2` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
    public class DuplicationSettingsBuilder
    {
        /// <summary>
        /// Ids are added in call order and are not checked, so calling AddCategoryLink(5) twice
        /// leaves two entries of 5, and Build copies both.
        /// </summary>
        private readonly IList<int> _additionalCategoryLinks = new List<int>();
        /// <summary>
        /// Language codes are stored as given, with no check for format or repeats, and Build
        /// appends them to OnlyDescriptionTextsLanguages.
        /// </summary>
        private readonly IList<string> _descriptionOnlyForLanguage = new List<string>();
        private readonly IList<string> _nameOnlyForLanguage = new List<string>();
        /// <summary>
        /// Keyed by child product id, so a later DuplicateChild call for the same id replaces the
        /// earlier entry, and the value may be null when no separate settings were given.
        /// </summary>
        private readonly IDictionary<int, DuplicationSettings> _onlyThisChilds = new Dictionary<int, DuplicationSettings>();
        /// <summary>
        /// Each flag has three states: no value yet, true or false; only a flag with HasValue set
        /// reaches the built settings.
        /// </summary>
        private May<bool> _attributs;
        private May<bool> _bomComponents;
        private May<bool> _categories;
        private May<bool> _chararistics;
        private May<bool> _configurationItems;
        private May<bool> _crossSelling;
        private May<bool> _descriptionText;
        private May<bool> _downloadFiles;
        private May<bool> _productFeatureCombinations;
        private May<bool> _functionAttributs;
        private May<bool> _identificationNumbers;
        private May<bool> _images;
        private May<bool> _inventoryConfig;
        private May<bool> _maindata;
        private May<bool> _measurements;
        private May<bool> _mediaAssets;
        private May<bool> _name;
        private May<bool> _onlineshops;
        private May<bool> _ownFields;
        private May<bool> _purchasePrices;
        private May<bool> _salesPrices;
        private May<bool> _seoMetaData;
        private May<bool> _seoPaths;
        private May<bool> _specialPrices;
        private May<bool> _suppliers;
        private May<bool> _uploadFiles;
        private May<bool> _productFeatures;

        /// <summary>
        /// The constructor is private, so outside code must go through Create.
        /// </summary>
        private DuplicationSettingsBuilder()
        {
        }

        public static DuplicationSettingsBuilder Create()
        {
            return new DuplicationSettingsBuilder();
        }

        /// <summary>
        /// Each flag is written only when it has a value, so a builder made with just WithImages()
        /// sets Images to true and leaves every other flag property as DuplicationSettings itself
        /// starts it.
        /// </summary>
        public DuplicationSettings Build()
        {
            var settings = new DuplicationSettings();
            if (_attributs.HasValue)
                settings.Attributs = _attributs.ForceGetValue();
            if (_functionAttributs.HasValue)
                settings.FunctionbAttributs = _functionAttributs.ForceGetValue();
            if (_descriptionText.HasValue)
                settings.DescriptionText = _descriptionText.ForceGetValue();
            if (_images.HasValue)
                settings.Images = _images.ForceGetValue();
            if (_crossSelling.HasValue)
                settings.CrossSelling = _crossSelling.ForceGetValue();
            if (_productFeatureCombinations.HasValue)
                settings.ProductFeatureCombinations = _productFeatureCombinations.ForceGetValue();
            if (_ownFields.HasValue)
                settings.OwnFields = _ownFields.ForceGetValue();
            if (_downloadFiles.HasValue)
                settings.DownloadFiles = _downloadFiles.ForceGetValue();
            if (_purchasePrices.HasValue)
                settings.PurchasePrices = _purchasePrices.ForceGetValue();
            if (_identificationNumbers.HasValue)
                settings.IdentificationNumbers = _identificationNumbers.ForceGetValue();
            if (_configurationItems.HasValue)
                settings.ConfigurationItems = _configurationItems.ForceGetValue();
            if (_inventoryConfig.HasValue)
                settings.InventoryConfig = _inventoryConfig.ForceGetValue();
            if (_chararistics.HasValue)
                settings.Chararistics = _chararistics.ForceGetValue();
            if (_suppliers.HasValue)
                settings.Suppliers = _suppliers.ForceGetValue();
            if (_mediaAssets.HasValue)
                settings.MediaAssets = _mediaAssets.ForceGetValue();
            if (_measurements.HasValue)
                settings.Measurements = _measurements.ForceGetValue();
            if (_name.HasValue)
                settings.Name = _name.ForceGetValue();
            if (_seoMetaData.HasValue)
                settings.SeoMetaData = _seoMetaData.ForceGetValue();
            if (_onlineshops.HasValue)
                settings.Onlineshops = _onlineshops.ForceGetValue();
            if (_specialPrices.HasValue)
                settings.SpecialPrices = _specialPrices.ForceGetValue();
            if (_maindata.HasValue)
                settings.Maindata = _maindata.ForceGetValue();
            if (_bomComponents.HasValue)
                settings.BomComponents = _bomComponents.ForceGetValue();
            if (_salesPrices.HasValue)
                settings.SalesPrices = _salesPrices.ForceGetValue();
            if (_seoPaths.HasValue)
                settings.SeoPaths = _seoPaths.ForceGetValue();
            if (_uploadFiles.HasValue)
                settings.UploadFiles = _uploadFiles.ForceGetValue();
            if (_productFeatures.HasValue)
                settings.ProductFeatures = _productFeatures.ForceGetValue();
            // The collections are appended to the new settings' own lists, and the Any checks skip
            // the call when nothing was gathered, so an empty builder adds nothing there.
            if (_nameOnlyForLanguage.Any())
                settings.OnlyNameLanguages.AddRange(_nameOnlyForLanguage);
            if (_descriptionOnlyForLanguage.Any())
                settings.OnlyDescriptionTextsLanguages.AddRange(_descriptionOnlyForLanguage);
            // Each child's DuplicationSettings is cast to IDuplicationSettings; a null value from
            // DuplicateChild(id) stays null, and the child objects are the same instances in every
            // settings object Build returns.
            if (_onlyThisChilds.Any())
                settings.OnlyThisChilds.AddRange(_onlyThisChilds.ToDictionary(x => x.Key, x => (IDuplicationSettings) x.Value));
            // WithCategories comes only from CopyCategoryLinks or RemoveCategoryLinks and does not
            // depend on the AddCategoryLink ids written below.
            if (_categories.HasValue)
                settings.WithCategories = _categories.ForceGetValue();
            if (_additionalCategoryLinks.Any())
                settings.AdditionalCategoryLinks.AddRange(_additionalCategoryLinks);
            return settings;
        }

        /// <summary>
        /// Every With/WithOut pair writes the same field, so the last call wins:
        /// WithAttributs().WithOutAttributs() builds Attributs as false.
        /// </summary>
        public DuplicationSettingsBuilder WithAttributs()
        {
            _attributs = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutAttributs()
        {
            _attributs = false;
            return this;
        }

        /// <summary>
        /// Kept apart from the _name flag: Build writes Name and OnlyNameLanguages separately, so a
        /// language can be listed even while WithOutName is in effect.
        /// </summary>
        public DuplicationSettingsBuilder NameOnlyForLanguage(string languageCode)
        {
            _nameOnlyForLanguage.Add(languageCode);
            return this;
        }

        public DuplicationSettingsBuilder DescriptionOnlyForLanguage(string languageCode)
        {
            _descriptionOnlyForLanguage.Add(languageCode);
            return this;
        }

        /// <summary>
        /// Adds one id to the extra category links; calling this with the same id more than once
        /// keeps every copy.
        /// </summary>
        public DuplicationSettingsBuilder AddCategoryLink(int categoryId)
        {
            _additionalCategoryLinks.Add(categoryId);
            return this;
        }

        /// <summary>
        /// Stores null as this child's settings, and it replaces any settings given earlier for the
        /// same id.
        /// </summary>
        public DuplicationSettingsBuilder DuplicateChild(int childProductId)
        {
            _onlyThisChilds[childProductId] = null;
            return this;
        }

        /// <summary>
        /// The given object is stored by reference, so changing it after this call also changes
        /// what Build hands out.
        /// </summary>
        public DuplicationSettingsBuilder DuplicateChild(int childProductId, DuplicationSettings setting)
        {
            _onlyThisChilds[childProductId] = setting;
            return this;
        }

        /// <summary>
        /// createSub gets a fresh builder from Create, not this one, so nothing set on the parent
        /// carries over: DuplicateChild(7, b =&gt; b.WithImages().Build()) stores settings for
        /// child 7 with only Images set.
        /// </summary>
        public DuplicationSettingsBuilder DuplicateChild(int childProductId,
            System.Func<DuplicationSettingsBuilder, DuplicationSettings> createSub)
        {
            return DuplicateChild(childProductId, createSub(Create()));
        }

        /// <summary>
        /// Build writes this flag to the FunctionbAttributs property.
        /// </summary>
        public DuplicationSettingsBuilder WithFunctionAttributs()
        {
            _functionAttributs = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutFunctionAttributs()
        {
            _functionAttributs = false;
            return this;
        }

        public DuplicationSettingsBuilder WithDescriptionText()
        {
            _descriptionText = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutDescriptionText()
        {
            _descriptionText = false;
            return this;
        }

        public DuplicationSettingsBuilder WithImages()
        {
            _images = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutImages()
        {
            _images = false;
            return this;
        }

        /// <summary>
        /// Like the other flags, the cross-selling value is copied only once one of this pair has
        /// been called.
        /// </summary>
        public DuplicationSettingsBuilder WithCrossSelling()
        {
            _crossSelling = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutCrossSelling()
        {
            _crossSelling = false;
            return this;
        }

        public DuplicationSettingsBuilder WithDownloadFiles()
        {
            _downloadFiles = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutDownloadFiles()
        {
            _downloadFiles = false;
            return this;
        }

        public DuplicationSettingsBuilder WithOwnFields()
        {
            _ownFields = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutOwnFields()
        {
            _ownFields = false;
            return this;
        }

        public DuplicationSettingsBuilder WithPurchasePrices()
        {
            _purchasePrices = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutPurchasePrices()
        {
            _purchasePrices = false;
            return this;
        }

        public DuplicationSettingsBuilder WithIdentificationNumbers()
        {
            _identificationNumbers = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutIdentificationNumbers()
        {
            _identificationNumbers = false;
            return this;
        }

        public DuplicationSettingsBuilder WithConfigurationItems()
        {
            _configurationItems = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutConfigurationItems()
        {
            _configurationItems = false;
            return this;
        }

        /// <summary>
        /// Either call here is the only way to get InventoryConfig written by Build.
        /// </summary>
        public DuplicationSettingsBuilder WithInventoryConfig()
        {
            _inventoryConfig = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutInventoryConfig()
        {
            _inventoryConfig = false;
            return this;
        }

        public DuplicationSettingsBuilder WithSuppliers()
        {
            _suppliers = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutSuppliers()
        {
            _suppliers = false;
            return this;
        }

        public DuplicationSettingsBuilder WithMeasurements()
        {
            _measurements = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutMeasurements()
        {
            _measurements = false;
            return this;
        }

        public DuplicationSettingsBuilder WithMediaAssets()
        {
            _mediaAssets = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutMediaAssets()
        {
            _mediaAssets = false;
            return this;
        }

        /// <summary>
        /// Build copies this flag to the Chararistics property under the same name.
        /// </summary>
        public DuplicationSettingsBuilder WithChararistics()
        {
            _chararistics = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutChararistics()
        {
            _chararistics = false;
            return this;
        }

        public DuplicationSettingsBuilder WithSeoMetaData()
        {
            _seoMetaData = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutSeoMetaData()
        {
            _seoMetaData = false;
            return this;
        }

        /// <summary>
        /// Sets the Name flag only; restricting names to some languages goes through
        /// NameOnlyForLanguage instead.
        /// </summary>
        public DuplicationSettingsBuilder WithName()
        {
            _name = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutName()
        {
            _name = false;
            return this;
        }

        public DuplicationSettingsBuilder WithOnlineshops()
        {
            _onlineshops = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutOnlineshops()
        {
            _onlineshops = false;
            return this;
        }

        public DuplicationSettingsBuilder WithSpecialPrices()
        {
            _specialPrices = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutSpecialPrices()
        {
            _specialPrices = false;
            return this;
        }

        /// <summary>
        /// Main data is one flag among the others here; Build does not tie any other flag to it.
        /// </summary>
        public DuplicationSettingsBuilder WithMaindata()
        {
            _maindata = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutMaindata()
        {
            _maindata = false;
            return this;
        }

        /// <summary>
        /// Build copies this flag to BomComponents only when this pair has been called.
        /// </summary>
        public DuplicationSettingsBuilder WithBomComponents()
        {
            _bomComponents = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutBomComponents()
        {
            _bomComponents = false;
            return this;
        }

        public DuplicationSettingsBuilder WithUploadFiles()
        {
            _uploadFiles = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutUploadFiles()
        {
            _uploadFiles = false;
            return this;
        }

        public DuplicationSettingsBuilder WithSeoPaths()
        {
            _seoPaths = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutSeoPaths()
        {
            _seoPaths = false;
            return this;
        }

        /// <summary>
        /// Writes the same field as ProductFeatures, so WithVariations() and ProductFeatures() have
        /// the same effect and the later of the two calls wins.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [System.Obsolete("Use `ProductFeatures` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        public DuplicationSettingsBuilder WithVariations()
        {
            _productFeatures = true;
            return this;
        }

        /// <summary>
        /// The default argument is true, so ProductFeatures() with no argument turns product
        /// features on, like WithVariations. Any call gives the field a
        /// value, so Build always writes ProductFeatures after it.
        /// </summary>
        public DuplicationSettingsBuilder ProductFeatures(bool value = true)
        {
            _productFeatures = value;
            return this;
        }

        /// <summary>
        /// Same as ProductFeatures(false).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [System.Obsolete("Use `ProductFeatures` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        public DuplicationSettingsBuilder WithOutVariations()
        {
            _productFeatures = false;
            return this;
        }

        public DuplicationSettingsBuilder WithSalesPrices()
        {
            _salesPrices = true;
            return this;
        }

        public DuplicationSettingsBuilder WithOutSalesPrices()
        {
            _salesPrices = false;
            return this;
        }

        /// <summary>
        /// Shares _productFeatureCombinations with ProductFeatureCombinations, so it is the same as
        /// ProductFeatureCombinations(true).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [System.Obsolete("Use `ProductFeatureCombinations` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        public DuplicationSettingsBuilder WithFeatureCombinations()
        {
            _productFeatureCombinations = true;
            return this;
        }

        /// <summary>
        /// Same as ProductFeatureCombinations(false); whichever of these is called last decides the
        /// value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [System.Obsolete("Use `ProductFeatureCombinations` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        public DuplicationSettingsBuilder WithOutFeatureCombinations()
        {
            _productFeatureCombinations = false;
            return this;
        }

        /// <summary>
        /// The default argument here is true, so ProductFeatureCombinations() enables combinations,
        /// the same default as ProductFeatures().
        /// </summary>
        public DuplicationSettingsBuilder ProductFeatureCombinations(bool value = true)
        {
            _productFeatureCombinations = value;
            return this;
        }

        /// <summary>
        /// Sets WithCategories to true in the built settings; the ids from AddCategoryLink are
        /// added either way.
        /// </summary>
        public DuplicationSettingsBuilder CopyCategoryLinks()
        {
            _categories = true;
            return this;
        }

        /// <summary>
        /// Sets WithCategories to false; ids from AddCategoryLink still reach
        /// AdditionalCategoryLinks because Build handles them separately.
        /// </summary>
        public DuplicationSettingsBuilder RemoveCategoryLinks()
        {
            _categories = false;
            return this;
        }
    }
}
