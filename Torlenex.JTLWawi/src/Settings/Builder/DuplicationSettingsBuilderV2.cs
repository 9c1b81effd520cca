using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.IoC;
using Torlenex.Utils.Value;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Klasse um mit Duplication Settings arbeiten zu können.
    /// </summary>
    public class DuplicationSettingsBuilderV2 : IDuplicationSettingsBuilder
    {
        /// <summary>
        /// Category ids are kept in call order and duplicates are not removed, so adding the same
        /// id twice passes it to the settings twice.
        /// </summary>
        private readonly IList<int> _additionalCategoryLinks = new List<int>();
        /// <summary>
        /// Each call to DescriptionOnlyForLanguage appends a code here; nothing checks for null or
        /// repeated codes.
        /// </summary>
        private readonly IList<string> _descriptionOnlyForLanguage = new List<string>();
        /// <summary>
        /// Each call to NameOnlyForLanguage appends a code here; nothing checks for null or
        /// repeated codes.
        /// </summary>
        private readonly IList<string> _nameOnlyForLanguage = new List<string>();


        /// <summary>
        /// Keyed by child product id, so calling DuplicateChild twice for the same child keeps only
        /// the last settings. A null value means the child is duplicated without its own settings.
        /// </summary>
        private readonly IDictionary<int, IDuplicationSettings> _onlyThisChilds =
            new Dictionary<int, IDuplicationSettings>();

        /// <summary>
        /// Each May field stays without a value until its setter is called. Build copies only
        /// fields that have a value, so an untouched option keeps whatever default
        /// DuplicationSettingsV2 is created with.
        /// </summary>
        private May<bool> _attributs;
        private May<bool> _bomComponents;
        private May<bool> _categories;
        private May<bool> _executeWorkflows;
        private May<bool> _chararistics;
        private May<bool> _configurationItems;
        private May<bool> _crossSelling;
        private May<bool> _descriptionText;
        private May<bool> _downloadFiles;
        private May<bool> _functionAttributs;
        private May<bool> _identificationNumbers;
        private May<bool> _images;
        private May<bool> _inventoryConfig;
        private May<bool> _maindata;
        private May<bool> _measurements;
        private May<bool> _mediaAssets;
        private May<bool> _name;
        /// <summary>
        /// Product number and number configuration exclude each other; setting one clears the
        /// other, so the last call wins.
        /// </summary>
        private May<object> _numberConfiguration;
        private May<bool> _onlineshops;
        private May<bool> _ownFields;
        private May<bool> _productFeatureCombinations;
        private May<bool> _productFeatures;
        private May<string> _productName;
        private May<string> _productNumber;
        private May<bool> _purchasePrices;
        private May<bool> _salesPrices;
        private May<bool> _seoMetaData;
        private May<bool> _seoPaths;
        private May<bool> _specialPrices;
        private May<bool> _suppliers;
        private May<bool> _uploadFiles;
        private May<bool> _useNameForAllLanguages;
        private May<bool> _activateStockHolding;

        /// <summary>
        /// The constructor is private so that instances are only made through Create.
        /// </summary>
        private DuplicationSettingsBuilderV2()
        {
        }

        /// <summary>
        /// Fügt einen Weiteren Link auf eine Kategorie hinzu.
        /// </summary>
        /// <param name="categoryId">Die KategorieId auf deren Kategorieebebe ein neuer Link gesetzt wird</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder AddCategoryLink(int categoryId)
        {
            _additionalCategoryLinks.Add(categoryId);
            return this;
        }

        /// <summary>
        /// Legt die Kategorieverlinkungs setzung fest.
        /// </summary>
        /// <param name="value">gibt ob Kategorieverlinkungs mit kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder CopyCategoryLinks(bool value = true)
        {
            _categories = value;
            return this;
        }

        /// <summary>
        /// Die Description Texte nur in einer bestimmten Sprache kopieren.
        /// </summary>
        /// <param name="languageCode">Der Sprachcode der verwendet werden soll.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder DescriptionOnlyForLanguage(string languageCode)
        {
            _descriptionOnlyForLanguage.Add(languageCode);
            return this;
        }

        /// <summary>
        /// Gibt an welche Unterkomponenten durch dupliziert werden sollen. Im duplicationSettings sind keine unteraktionen mehr vorgesehen.
        /// </summary>
        /// <param name="childProductId">Die Artikelid der unterkomponente.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder DuplicateChild(int childProductId)
        {
            _onlyThisChilds[childProductId] = null;
            return this;
        }

        /// <summary>
        /// Gibt an welche Unterkomponenten durch dupliziert werden sollen. Im duplicationSettings sind keine unteraktionen mehr vorgesehen.
        /// </summary>
        /// <param name="childProductId">Die Artikelid der unterkomponente.</param>
        /// <param name="setting">Die Settings welche mit gekopiert werden.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder DuplicateChild(int childProductId, IDuplicationSettings setting)
        {
            _onlyThisChilds[childProductId] = setting;
            return this;
        }


        /// <summary>
        /// Gibt an welche Unterkomponenten durch dupliziert werden sollen.
        /// </summary>
        /// <param name="childProductId">Die Artikelid der unterkomponente.</param>
        /// <param name="createSub">Gibt die möglichkeit zusätzlich Settings für die Duplizierung mit zu geben.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder DuplicateChild(int childProductId,
            System.Func<IDuplicationSettingsBuilder, IDuplicationSettings> createSub)
        {
            // The nested builder is a fresh instance, so options set on this builder are not
            // inherited by the child settings.
            var result = createSub(Create());
            // The callback's return value is stored as it is; a callback that returns null has the
            // same effect as DuplicateChild without settings.
            return DuplicateChild(childProductId, result);
        }

        /// <summary>
        /// Die Name nur in einer bestimmten Sprache kopieren.
        /// </summary>
        /// <param name="languageCode">Der Sprachcode der verwendet werden soll.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder NameOnlyForLanguage(string languageCode)
        {
            _nameOnlyForLanguage.Add(languageCode);
            return this;
        }

        /// <summary>
        /// Legt einen Produktnummer-Nummernkreis für die Produktnummer fest.
        /// </summary>
        /// <param name="numberConfiguration">konfiguration der Nummernkreise</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder UseNumberConfiguration(object numberConfiguration)
        {
            // Clearing the product number keeps Build from writing both values, because in Build a
            // product number overrides a number configuration.
            _productNumber = May<string>.NoValue;

            // Wrapped explicitly because the value is typed as object, and a null configuration
            // still counts as a set value that Build copies.
            _numberConfiguration = new May<object>(numberConfiguration);
            return this;
        }

        /// <summary>
        /// Setzt ob die Workflows ausgeführt werden sollen.
        /// </summary>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder ExecuteWorkflows(bool value = true)
        {
            _executeWorkflows = value;
            return this;
        }

        /// <summary>
        /// Setzt, ob das Lagerbestand des neuen Artikel fixiert werden soll.
        /// </summary>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder ActivateStockHolding(bool value = true)
        {
            _activateStockHolding = value;
            return this;
        }

        /// <summary>
        /// Legt einen neuen Produkt Namen fest.
        /// </summary>
        /// <param name="productName">Der neue Produktname.</param>
        /// <param name="useNameForAllLanguages">Gibt an ob der Name muss für alle Sprachen gelten soll</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder UseProductName(string productName, bool useNameForAllLanguages = false)
        {
            // Both values are set together, so a later call without the flag resets the
            // all-languages flag to false.
            _productName = productName;
            _useNameForAllLanguages = useNameForAllLanguages;
            return this;
        }

        /// <summary>
        /// Legt eine neue Produktnummer fest.
        /// </summary>
        /// <param name="productNumber">Die neue Produktnummer.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder UseProductNumber(string productNumber)
        {
            _productNumber = productNumber;
            // Clearing the configuration makes this call override any earlier
            // UseNumberConfiguration.
            _numberConfiguration = May<object>.NoValue;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithAttributs(bool value = true)
        {
            _attributs = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithBomComponents(bool value = true)
        {
            _bomComponents = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithChararistics(bool value = true)
        {
            _chararistics = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithConfigurationItems(bool value = true)
        {
            _configurationItems = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithCrossSelling(bool value = true)
        {
            _crossSelling = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithDescriptionText(bool value = true)
        {
            _descriptionText = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithDownloadFiles(bool value = true)
        {
            _downloadFiles = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithFunctionAttributs(bool value = true)
        {
            _functionAttributs = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithIdentificationNumbers(bool value = true)
        {
            _identificationNumbers = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithImages(bool value = true)
        {
            _images = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithInventoryConfig(bool value = true)
        {
            _inventoryConfig = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithMaindata(bool value = true)
        {
            _maindata = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithMeasurements(bool value = true)
        {
            _measurements = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithMediaAssets(bool value = true)
        {
            _mediaAssets = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithName(bool value = true)
        {
            _name = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithOnlineshops(bool value = true)
        {
            _onlineshops = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithOwnFields(bool value = true)
        {
            _ownFields = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithProductFeatureCombinations(bool value = true)
        {
            _productFeatureCombinations = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithProductFeatures(bool value = true)
        {
            _productFeatures = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithPurchasePrices(bool value = true)
        {
            _purchasePrices = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithSalesPrices(bool value = true)
        {
            _salesPrices = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithSeoMetaData(bool value = true)
        {
            _seoMetaData = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithSeoPaths(bool value = true)
        {
            _seoPaths = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithSpecialPrices(bool value = true)
        {
            _specialPrices = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithSuppliers(bool value = true)
        {
            _suppliers = value;
            return this;
        }

        /// <summary>
        /// Gibt an ob die kopiert werden sollen oder nicht.
        /// </summary>
        /// <param name="value">gibt ob  kopiert werden sollen.</param>
        /// <returns>Der IDuplicationSettingsBuilder um weitere aktionen an zu hängen</returns>
        public IDuplicationSettingsBuilder WithUploadFiles(bool value = true)
        {
            _uploadFiles = value;
            return this;
        }

        /// <summary>
        /// Baut die DuplicationSettings für den aufruf von Duplicate zusammen.
        /// </summary>
        /// <returns>Die DuplicationSettings für den aufruf des Duplicate.</returns>
        public IDuplicationSettings Build()
        {
            // Blocks the calling thread until BuildAsync finishes. BuildAsync is started on the
            // thread pool, so the rest of it after its first yield also runs on the thread pool.
            return Task.Run(() => BuildAsync()).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Baut die DuplicationSettings für den aufruf von Duplicate zusammen.
        /// </summary>
        /// <returns>Die DuplicationSettings für den aufruf des Duplicate.</returns>
        public async Task<IDuplicationSettings> BuildAsync()
        {
            // Yields before any work, so the remainder of the method runs after the caller has
            // received the task.
            await Task.Yield();
            // The settings object comes from the Catel type factory, so its constructor
            // dependencies are resolved from the service locator and not passed in here.
            var settings = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DuplicationSettingsV2>();
            if (_attributs.HasValue) settings.Attributs = May.ForceGetValue(_attributs);
            if (_functionAttributs.HasValue) settings.FunctionbAttributs = May.ForceGetValue(_functionAttributs);
            if (_descriptionText.HasValue) settings.DescriptionText = May.ForceGetValue(_descriptionText);
            if (_images.HasValue) settings.Images = May.ForceGetValue(_images);
            if (_crossSelling.HasValue) settings.CrossSelling = May.ForceGetValue(_crossSelling);
            if (_productFeatureCombinations.HasValue) settings.ProductFeatureCombinations = May.ForceGetValue(_productFeatureCombinations);
            if (_ownFields.HasValue) settings.OwnFields = May.ForceGetValue(_ownFields);
            if (_downloadFiles.HasValue) settings.DownloadFiles = May.ForceGetValue(_downloadFiles);
            if (_purchasePrices.HasValue) settings.PurchasePrices = May.ForceGetValue(_purchasePrices);
            if (_identificationNumbers.HasValue) settings.IdentificationNumbers = May.ForceGetValue(_identificationNumbers);
            if (_configurationItems.HasValue) settings.ConfigurationItems = May.ForceGetValue(_configurationItems);
            if (_inventoryConfig.HasValue) settings.InventoryConfig = May.ForceGetValue(_inventoryConfig);
            if (_chararistics.HasValue) settings.Chararistics = May.ForceGetValue(_chararistics);
            if (_suppliers.HasValue) settings.Suppliers = May.ForceGetValue(_suppliers);
            if (_mediaAssets.HasValue) settings.MediaAssets = May.ForceGetValue(_mediaAssets);
            if (_measurements.HasValue) settings.Measurements = May.ForceGetValue(_measurements);
            if (_name.HasValue) settings.Name = May.ForceGetValue(_name);
            if (_seoMetaData.HasValue) settings.SeoMetaData = May.ForceGetValue(_seoMetaData);
            if (_onlineshops.HasValue) settings.Onlineshops = May.ForceGetValue(_onlineshops);
            if (_specialPrices.HasValue) settings.SpecialPrices = May.ForceGetValue(_specialPrices);
            if (_maindata.HasValue) settings.Maindata = May.ForceGetValue(_maindata);
            if (_bomComponents.HasValue) settings.BomComponents = May.ForceGetValue(_bomComponents);
            if (_salesPrices.HasValue) settings.SalesPrices = May.ForceGetValue(_salesPrices);
            if (_seoPaths.HasValue) settings.SeoPaths = May.ForceGetValue(_seoPaths);
            if (_uploadFiles.HasValue) settings.UploadFiles = May.ForceGetValue(_uploadFiles);
            if (_productFeatures.HasValue) settings.ProductFeatures = May.ForceGetValue(_productFeatures);
            // AddRange appends to the lists already on the settings object, so entries that the
            // object was created with are kept.
            if (_nameOnlyForLanguage.Any()) settings.OnlyNameLanguages.AddRange(_nameOnlyForLanguage);
            if (_descriptionOnlyForLanguage.Any())
                settings.OnlyDescriptionTextsLanguages.AddRange(_descriptionOnlyForLanguage);
            // Copies the child id and settings pairs into the settings dictionary as they are,
            // including null settings values.
            if (_onlyThisChilds.Any()) settings.OnlyThisChilds.AddRange(_onlyThisChilds);

            if (_categories.HasValue) settings.WithCategories = May.ForceGetValue(_categories);

            if (_additionalCategoryLinks.Any()) settings.AdditionalCategoryLinks.AddRange(_additionalCategoryLinks);

            // At most one of these two blocks runs, because the setters clear each other. If both
            // ever had values, the product number would win since it is applied second.
            if (_numberConfiguration.HasValue)
            {
                settings.NumberConfiguration = May.ForceGetValue(_numberConfiguration);
                settings.ProductNumber = null;
            }

            if (_productNumber.HasValue)
            {
                settings.ProductNumber = May.ForceGetValue(_productNumber);
                settings.NumberConfiguration = null;
            }

            if (_productName.HasValue)
            {
                settings.ProductName = May.ForceGetValue(_productName);
            }

            // Set only through UseProductName, so it always has a value whenever a product name
            // has been given.
            if (_useNameForAllLanguages.HasValue)
            {
                settings.UseProductNameForAllLanguages = May.ForceGetValue(_useNameForAllLanguages);
            }

            if (_executeWorkflows.HasValue)
            {
                settings.ExecuteWorkflows = May.ForceGetValue(_executeWorkflows);
            }

            if (_activateStockHolding.HasValue)
            {
                settings.StockHolding = May.ForceGetValue(_activateStockHolding);
            }

            return settings;
        }

        /// <summary>
        /// Erstellt eine neue DuplicationSettingsBuilder Instanz.
        /// </summary>
        /// <returns>Der DuplicationSettingsBuilder zum fluenten setzten der DuplicationSettings.</returns>
        public static DuplicationSettingsBuilderV2 Create()
        {
            // A plain constructor call; the builder itself is not resolved through the type
            // factory.
            var res = new DuplicationSettingsBuilderV2();
            return res;
        }
    }
}
