/*
 * Holds one supplier's import configuration as a Catel-backed entity mapped to the ScSuppliers
 * table in the Torlenex schema. Each setting is registered once as a static PropertyData with its
 * default value, and DisabledUntil also gets a change callback. The instance properties then read
 * and write through GetValue and SetValue, so defaults and change notifications come from that
 * registration. Related rows sit in virtual navigation collections. DeletedEntities collects
 * removed mapped entities in memory until ClearDeleted runs. CreateSchedulerIfNeededAsync
 * registers catalog and stock triggers only for suppliers that do not run on the main scheduler.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core.Store;
using Torlenex.Core.TriggerManagement;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Data
{
    /// <summary>
    /// Entity Framework maps this class to the ScSuppliers table under the Torlenex schema.
    /// Properties marked NotMapped, such as PermanentDisabled, PostFilterResultLog and
    /// DeletedEntities, get no column and are rebuilt from their defaults whenever a model is
    /// created.
    /// </summary>
    [Table("ScSuppliers", Schema = "Torlenex")]
    public class SupplierModel : SupplyConnectBaseModel
    {
        #region Constructors

        /// <summary>
        /// Leaves every setting at its registered default. Defaults given as factory lambdas, such
        /// as the one for Variation, are produced for each instance rather than shared between
        /// instances.
        /// </summary>
        public SupplierModel()
        {
        }

        #endregion

        /// <inheritdoc cref="SupplierId" />
        public static readonly PropertyData SupplierIdProperty = RegisterProperty<SupplierModel, int?>(x => x.SupplierId);

        /// <inheritdoc cref="EndpointUrl" />
        public static readonly PropertyData EndpointUrlProperty = RegisterProperty<SupplierModel, string>(x => x.EndpointUrl);

        /// <inheritdoc cref="UserName" />
        public static readonly PropertyData UserNameProperty = RegisterProperty<SupplierModel, string>(x => x.UserName);

        /// <inheritdoc cref="Password" />
        public static readonly PropertyData PasswordProperty = RegisterProperty<SupplierModel, string>(x => x.Password);

        /// <inheritdoc cref="BaseCategoryId" />
        public static readonly PropertyData BaseCategoryIdProperty = RegisterProperty<SupplierModel, int?>(x => x.BaseCategoryId);

        /// <inheritdoc cref="CategorySubLevelGenerationPattern" />
        public static readonly PropertyData CategorySubLevelGenerationPatternProperty = RegisterProperty<SupplierModel, string>(x => x.CategorySubLevelGenerationPattern);

        /// <inheritdoc cref="Name" />
        public static readonly PropertyData NameProperty = RegisterProperty<SupplierModel, string>(x => x.Name);

        /// <inheritdoc cref="CalculateExpectedDeliveryDate" />
        public static readonly PropertyData CalculateExpectedDeliveryDateProperty = RegisterProperty<SupplierModel, bool>(
            x => x.CalculateExpectedDeliveryDate,
            () => true);

        /// <inheritdoc cref="DefaultDeliveryTime" />
        public static readonly PropertyData DefaultDeliveryTimeProperty = RegisterProperty<SupplierModel, int>(x => x.DefaultDeliveryTime, 0);

        /// <inheritdoc cref="TaxOfVendor" />
        public static readonly PropertyData TaxOfVendorProperty = RegisterProperty<SupplierModel, decimal>(x => x.TaxOfVendor, 19m);

        /// <inheritdoc cref="Variation" />
        public static readonly PropertyData VariationProperty = RegisterProperty<SupplierModel, VariationConfiguration>(x => x.Variation, () => new VariationConfiguration());

        /// <inheritdoc cref="DefaultCategoryPolicy" />
        public static readonly PropertyData DefaultCategoryPolicyProperty = RegisterProperty<SupplierModel, DefaultCategoryPolicy>(x => x.DefaultCategoryPolicy, DefaultCategoryPolicy.ExcludeSelected);

        /// <inheritdoc cref="PluginResultNeededForFilter" />
        public static readonly PropertyData PluginResultNeededForFilterProperty = RegisterProperty<SupplierModel, bool>(x => x.PluginResultNeededForFilter, false);
        
        /// <inheritdoc cref="MaxWaitTimeForPlugins" />
        public static readonly PropertyData MaxWaitTimeForPluginsProperty = RegisterProperty<SupplierModel, long>(x => x.MaxWaitTimeForPlugins, () => TimeSpan.FromMinutes(1).Ticks);
        
        /// <inheritdoc cref="CancleProductProcessingOnError" />
        public static readonly PropertyData CancleProductProcessingOnErrorProperty = RegisterProperty<SupplierModel, bool>(x => x.CancleProductProcessingOnError, false);
        
        /// <inheritdoc cref="PostFilterResultLog" />
        public static readonly PropertyData PostFilterResultLogProperty = RegisterProperty<SupplierModel, bool>(x => x.PostFilterResultLog, false);

        /// <inheritdoc cref="DeliveryStateMapping" />
        public static readonly PropertyData DeliveryStateMappingProperty = RegisterProperty<SupplierModel, DeliveryStateMappingType>(x => x.DeliveryStateMapping, DeliveryStateMappingType.None);

        /// <inheritdoc cref="MainInterval" />
        [Obsolete("Will be removed in version 1.7.0.")]
        public static readonly PropertyData MainIntervalProperty = RegisterProperty<SupplierModel, long?>(x => x.MainInterval);

        /// <inheritdoc cref="SupplierInterval" />
        [Obsolete("Will be removed in version 1.7.0.")]
        public static readonly PropertyData SupplierIntervalProperty = RegisterProperty<SupplierModel, long?>(x => x.SupplierInterval);

        /// <inheritdoc cref="MainCron" />
        [Obsolete("Will be removed in version 1.7.0.")]
        public static readonly PropertyData MainCronProperty = RegisterProperty<SupplierModel, string>(x => x.MainCron);

        /// <inheritdoc cref="SupplierCron" />
        [Obsolete("Will be removed in version 1.7.0.")]
        public static readonly PropertyData SupplierCronProperty = RegisterProperty<SupplierModel, string>(x => x.SupplierCron);

        /// <inheritdoc cref="RunOnMainScheduler" />
        public static readonly PropertyData RunOnMainSchedulerProperty = RegisterProperty<SupplierModel, bool>(
            x => x.RunOnMainScheduler,
            () => true);

        /// <inheritdoc cref="CompanyId" />
        public static readonly PropertyData CompanyIdProperty =  RegisterProperty<SupplierModel, int>(x => x.CompanyId);

        /// <summary>
        ///  Gets or sets a value indicating whether to apply product filters to the supplier.
        /// </summary>
        /// <value><c>true</c> to use a product filter to add or remove products from the import; <c>false</c> to ignore all product filters</value>
        public static readonly PropertyData UseProductFilterProperty = RegisterProperty<SupplierModel, bool>(x => x.UseProductFilter, false);

        /// <summary>
        ///  Gets or sets a value indicating whether to apply category filters to the supplier.
        /// </summary>
        /// <value><c>true</c> to use a category filter; <c>false</c> to ignore all category filters</value>
        public static readonly PropertyData UseCategoryFilterProperty = RegisterProperty<SupplierModel, bool>(x => x.UseCategoryFilter, false);

        /// <inheritdoc cref="PurchasePriceNetSupplierProductMode" />
        public static readonly PropertyData PurchasePriceNetSupplierProductModeProperty = RegisterProperty<SupplierModel, PriceMode>(model => model.PurchasePriceNetSupplierProductMode);

        /// <inheritdoc cref="PurchasePriceNetSalesProductMode" />
        public static readonly PropertyData PurchasePriceNetSalesProductModeProperty = RegisterProperty<SupplierModel, PriceMode>(model => model.PurchasePriceNetSalesProductMode);

        /// <inheritdoc cref="DefaultVkGrossSupplierProductMode" />
        public static readonly PropertyData DefaultVkGrossSupplierProductModeProperty = RegisterProperty<SupplierModel, PriceMode>(model => model.DefaultVkGrossSupplierProductMode);

        /// <summary>
        /// Gets or sets the Default VK gross sales product mode.
        /// </summary>
        /// <value>The Default VK gross sales product mode.</value>
        public static readonly PropertyData DefaultVkGrossSalesProductModeProperty = RegisterProperty<SupplierModel, PriceMode>(model => model.DefaultVkGrossSalesProductMode);

        /// <summary>
        /// Gets or sets the Amazon VK gross supplier product mode.
        /// </summary>
        /// <value>The Amazon VK gross supplier product mode.</value>
        public static readonly PropertyData AmazonVkGrossSupplierProductModeProperty = RegisterProperty<SupplierModel, PriceMode>(model => model.AmazonVkGrossSupplierProductMode);

        /// <summary>
        /// Gets or sets the Amazon VK gross sales product mode.
        /// </summary>
        /// <value>The Amazon VK gross sales product mode.</value>
        public static readonly PropertyData AmazonVkGrossSalesProductModeProperty = RegisterProperty<SupplierModel, PriceMode>(model => model.AmazonVkGrossSalesProductMode);

        /// <summary>
        /// Gets or sets the eBay VK gross supplier product mode.
        /// </summary>
        /// <value>The eBay VK gross supplier product mode.</value>
        public static readonly PropertyData EbayVkGrossSupplierProductModeProperty = RegisterProperty<SupplierModel, PriceMode>(model => model.EbayVkGrossSupplierProductMode);

        /// <summary>
        /// Gets or sets the eBay VK gross sales product mode.
        /// </summary>
        /// <value>The eBay VK gross sales product mode.</value>
        public static readonly PropertyData EbayVkGrossSalesProductModeProperty = RegisterProperty<SupplierModel, PriceMode>(model => model.EbayVkGrossSalesProductMode);

        /// <inheritdoc cref="UpdatePictures" />
        public static readonly PropertyData UpdatePicturesProperty = RegisterProperty<SupplierModel, bool>(model => model.UpdatePictures);

        /// <inheritdoc cref="UpdatePrices" />
        public static readonly PropertyData UpdatePricesProperty = RegisterProperty<SupplierModel, bool>(model => model.UpdatePrices);

        /// <inheritdoc cref="CleanUpEmptyCategories" />
        public static readonly PropertyData CleanUpEmptyCategoriesProperty = RegisterProperty<SupplierModel, bool>(model => model.CleanUpEmptyCategories);

        /// <inheritdoc cref="FatherPriceRecalculationMode" />
        public static readonly PropertyData FatherPriceRecalculationModeProperty = RegisterProperty<SupplierModel, FatherPriceRecalculationMode>(model => model.FatherPriceRecalculationMode, () => FatherPriceRecalculationMode.None);

        /// <inheritdoc cref="ProductCreationMode" />
        public static readonly PropertyData ProductCreationModeProperty = RegisterProperty<SupplierModel, ProductCreationMode>(model => model.ProductCreationMode, () => ProductCreationMode.CreateAndUpdate);

        /// <inheritdoc cref="UseSystemLanguage" />
        public static readonly PropertyData UseSystemLanguageProperty = RegisterProperty<SupplierModel, bool>(model => model.UseSystemLanguage, () => true);

        /// <inheritdoc cref="SetVisibleInShop" />
        public static readonly PropertyData SetVisibleInShopProperty = RegisterProperty<SupplierModel, bool>(model => model.SetVisibleInShop);

        /// <inheritdoc cref="UpdateAvaragePurchasePriceAutomatic" />
        public static readonly PropertyData UpdateAvaragePurchasePriceAutomaticProperty = RegisterProperty<SupplierModel, bool>(model => model.UpdateAvaragePurchasePriceAutomatic);

        /// <inheritdoc cref="DeliveryTimeFromSupplier" />
        public static readonly PropertyData DeliveryTimeFromSupplierProperty = RegisterProperty<SupplierModel, bool>(x => x.DeliveryTimeFromSupplier, false);

        /// <inheritdoc cref="AddSupplierStock" />
        public static readonly PropertyData AddSupplierStockProperty = RegisterProperty<SupplierModel, bool>(x => x.AddSupplierStock, false);

        /// <inheritdoc cref="OversaleAllowed" />
        public static readonly PropertyData OversaleAllowedProperty = RegisterProperty<SupplierModel, bool>(x => x.OversaleAllowed, false);

        /// <inheritdoc cref="VendorSourcePluginId" />
        public static readonly PropertyData VendorSourcePluginIdProperty = RegisterProperty<SupplierModel, Guid>(x => x.VendorSourcePluginId);

        /// <inheritdoc cref="SetRecommdedRetailPrice" />
        public static readonly PropertyData SetRecommdedRetailPriceProperty = RegisterProperty<SupplierModel, bool>(model => model.SetRecommdedRetailPrice);

        /// <inheritdoc cref="ClearRecommdedRetailPriceOnEquals" />
        public static readonly PropertyData ClearRecommdedRetailPriceOnEqualsProperty = RegisterProperty<SupplierModel, bool>(model => model.ClearRecommdedRetailPriceOnEquals);

        /// <inheritdoc cref="StockExchangeOperationMode" />
        public static readonly PropertyData StockExchangeOperationModeProperty = RegisterProperty<SupplierModel, ExchangeOperationMode>(x => x.StockExchangeOperationMode);

        /// <inheritdoc cref="ExecuteProductChangedWorkflow" />
        public static readonly PropertyData ExecuteProductChangedWorkflowProperty = RegisterProperty<SupplierModel, bool>(
            x => x.ExecuteProductChangedWorkflow, false);

        /// <inheritdoc cref="ExecuteProductCreatedWorkflow" />
        public static readonly PropertyData ExecuteProductCreatedWorkflowProperty = RegisterProperty<SupplierModel, bool>(
            x => x.ExecuteProductCreatedWorkflow, false);

        /// <inheritdoc cref="AddSupplierStockOnlyIfGreaterThenZero" />
        public static readonly PropertyData AddSupplierStockOnlyIfGreaterThenZeroProperty = RegisterProperty<SupplierModel, bool>(x => x.AddSupplierStockOnlyIfGreaterThenZero, false);

        /// <summary>
        /// Register the ImageMinSize property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ImageMinSizeProperty = RegisterProperty<SupplierModel, double?>(x => x.ImageMinSize);

        /// <summary>
        /// Register the DisabledUntil property so it is known in the class.
        /// </summary>
        public static readonly PropertyData DisabledUntilProperty = RegisterProperty<SupplierModel, DateTime?>(x => x.DisabledUntil, null,
            (SupplierModel x, AdvancedPropertyChangedEventArgs y) => x.DisabledUntilChanged());

        /// <inheritdoc cref="MaxThreads"/>
        public static readonly PropertyData MaxThreadsProperty = RegisterProperty<SupplierModel, byte?>(x => x.MaxThreads);

        /// <inheritdoc cref="MaxErrorRetry"/>
        public static readonly PropertyData MaxErrorRetryProperty = RegisterProperty<SupplierModel, byte?>(x => x.MaxErrorRetry);

        /// <inheritdoc cref="CatalogDataSyncTriggerData"/>
        public static readonly PropertyData CatalogDataSyncTriggerDataProperty = RegisterProperty<SupplierModel, string>(x => x.CatalogDataSyncTriggerData);

        /// <inheritdoc cref="QuickSyncTriggerData"/>
        public static readonly PropertyData QuickSyncTriggerDataProperty = RegisterProperty<SupplierModel, string>(x => x.QuickSyncTriggerData);

        /// <inheritdoc cref="UpdateAddSupplierStock"/>
        public static readonly PropertyData UpdateAddSupplierStockProperty = RegisterProperty<SupplierModel, bool>(x => x.UpdateAddSupplierStock, false);

        /// <inheritdoc cref="Sort"/>
        public static readonly PropertyData SortProperty = RegisterProperty<SupplierModel, int>(x => x.Sort, 0);

        /// <inheritdoc cref="CatalogExchangeOperationMode"/>
        public static readonly PropertyData CatalogExchangeOperationModeProperty = RegisterProperty<SupplierModel, ExchangeOperationMode>(x => x.CatalogExchangeOperationMode, () => ExchangeOperationMode.DataFetch);

        /// <inheritdoc cref="SupportedSourceFeatureMap"/>
        public static readonly PropertyData SupportedSourceFeatureMapProperty = RegisterProperty<SupplierModel, string>(x => x.SupportedSourceFeatureMap);
        
        /// <inheritdoc cref="LastImport"/>
        public static readonly PropertyData LastImportProperty = RegisterProperty<SupplierModel, DateTime?>(x => x.LastImport);

        /// <inheritdoc cref="LastDuration"/>
        public static readonly PropertyData LastDurationProperty = RegisterProperty<SupplierModel, long?>(x => x.LastDuration);

        /// <inheritdoc cref="LastError"/>
        public static readonly PropertyData LastErrorProperty = RegisterProperty<SupplierModel, string>(x => x.LastError);
        
        #region Instance Properties

        /// <summary>
        /// Gets or sets the stock exchange operation mode.
        /// </summary>
        /// <value>The operation mode.</value>
        public ExchangeOperationMode StockExchangeOperationMode
        {
            // Reads the value from the Catel property bag. No explicit default is registered, so a
            // new model starts at the enum's default value, unlike CatalogExchangeOperationMode,
            // which starts at DataFetch.
            get => GetValue<ExchangeOperationMode>(StockExchangeOperationModeProperty);
            // SetValue stores the value and raises change notification when it differs. The
            // obsolete QuickSyncOperationMode setter also ends up here after translating its
            // argument through Transform.
            set => SetValue(StockExchangeOperationModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the catalog exchange operation mode.
        /// </summary>
        /// <value>The operation mode.</value>
        public ExchangeOperationMode CatalogExchangeOperationMode
        {
            // Starts at DataFetch because the registration supplies that default through a factory
            // lambda.
            get => GetValue<ExchangeOperationMode>(CatalogExchangeOperationModeProperty);
            // CatalogDataSyncOperationMode writes through this setter after mapping its value with
            // Transform, so both properties share this one stored value.
            set => SetValue(CatalogExchangeOperationModeProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to apply product filters.
        /// </summary>
        public bool UseProductFilter
        {
            // The registered default is false, so this switch starts off for every new supplier.
            get => GetValue<bool>(UseProductFilterProperty);
            set => SetValue(UseProductFilterProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to apply category filters.
        /// </summary>
        public bool UseCategoryFilter
        {
            // Registered with a default of false, like UseProductFilter; the two switches are
            // stored independently.
            get => GetValue<bool>(UseCategoryFilterProperty);
            set => SetValue(UseCategoryFilterProperty, value);
        }

        /// <summary>
        /// Fremdsystem Shop Id
        /// </summary>
        /// <value>The shop identifier.</value>
        [Index]
        public int? SupplierId
        {
            // Nullable, so a supplier can be stored without this value. The Index attribute asks
            // the database mapping to create an index on this column.
            get => GetValue<int?>(SupplierIdProperty);
            set => SetValue(SupplierIdProperty, value);
        }

        /// <summary>
        /// Gets or sets the endpoint URL.
        /// </summary>
        /// <value>The endpoint URL.</value>
        public string EndpointUrl
        {
            // No default is registered, so this starts as null and is stored exactly as given.
            get => GetValue<string>(EndpointUrlProperty);
            set => SetValue(EndpointUrlProperty, value);
        }

        /// <summary>
        /// Gets or sets the disabled until.
        /// </summary>
        /// <value>The disabled until.</value>
        public DateTime? DisabledUntil
        {
            // Stored as a nullable date, so null means no disable date is set. Writing here runs
            // DisabledUntilChanged through the callback registered with DisabledUntilProperty.
            get => GetValue<DateTime?>(DisabledUntilProperty);
            // Sets made by the PermanentDisabled setter also pass through here, so they reach the
            // same change callback whenever the value actually changes.
            set => SetValue(DisabledUntilProperty, value);
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the supplier is permanent disabled.
        /// </summary>
        /// <value><c>true</c> if [permanent disabled]; otherwise, <c>false</c>.</value>
        [NotMapped]
        public bool PermanentDisabled
        {
            // Derived only from DisabledUntil and compared by calendar day. DateTime.MaxValue
            // itself, or any time on that same final day, counts as permanent, while null or any
            // earlier day gives false. Example: DateTime.MaxValue.AddHours(-1) falls on the same
            // day, so the getter still yields true.
            get => DisabledUntil != null && DisabledUntil.Value.Date == DateTime.MaxValue.Date;
            // Setting true stores DateTime.MaxValue. Setting false clears DisabledUntil to null,
            // which also removes any temporary disable date that was set before.
            set => DisabledUntil = value ? (DateTime?) DateTime.MaxValue : null;
        }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        /// <value>The user name.</value>
        [Column("Buyer")]
        public string UserName
        {
            // The Column attribute maps this property to a column named Buyer, so the database
            // column name differs from the property name.
            get => GetValue<string>(UserNameProperty);
            set => SetValue(UserNameProperty, value);
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password
        {
            // Goes through the same property bag as every other setting. This class applies no
            // transformation to the value when reading or writing it.
            get => GetValue<string>(PasswordProperty);
            set => SetValue(PasswordProperty, value);
        }        

        /// <summary>
        /// Gets or sets the base category Id
        /// </summary>
        /// <value>The base category identifier.</value>
        [Index]
        public int? BaseCategoryId
        {
            // Nullable and indexed, like SupplierId; no default is registered, so it starts as
            // null.
            get => GetValue<int?>(BaseCategoryIdProperty);
            set => SetValue(BaseCategoryIdProperty, value);
        }

        /// <summary>
        /// Gets or sets the category sub level generation pattern.
        /// </summary>
        /// <value>The category sub level generation pattern.</value>
        public string CategorySubLevelGenerationPattern
        {
            // Free text with no default. This class stores it without parsing or validating it.
            get => GetValue<string>(CategorySubLevelGenerationPatternProperty);
            set => SetValue(CategorySubLevelGenerationPatternProperty, value);
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            // Starts as null because no default is registered for it.
            get => GetValue<string>(NameProperty);
            set => SetValue(NameProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to calculate the expected delivery date.
        /// </summary>
        /// <value><c>true</c> if calculate expected delivery date; otherwise, <c>false</c>.</value>
        public bool CalculateExpectedDeliveryDate
        {
            // Defaults to true through a factory lambda. Unlike most boolean switches in this
            // model, it is therefore on for a newly created supplier.
            get => GetValue<bool>(CalculateExpectedDeliveryDateProperty);
            set => SetValue(CalculateExpectedDeliveryDateProperty, value);
        }

        /// <summary>
        /// Gets or sets the default delivery time.
        /// </summary>
        /// <value>The default delivery time.</value>
        public int DefaultDeliveryTime
        {
            // The registered default is 0. The integer is stored as given, with no range check in
            // this class.
            get => GetValue<int>(DefaultDeliveryTimeProperty);
            set => SetValue(DefaultDeliveryTimeProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the delivery state mapping mode.
        /// </summary>
        /// <value>The behave.</value>
        public DeliveryStateMappingType DeliveryStateMapping
        {
            // Starts at DeliveryStateMappingType.None, as registered.
            get => GetValue<DeliveryStateMappingType>(DeliveryStateMappingProperty);
            set => SetValue(DeliveryStateMappingProperty, value);
        }

        /// <summary>
        /// Gets or sets the tax of vendor.
        /// </summary>
        /// <value>The tax of vendor.</value>
        public decimal TaxOfVendor
        {
            // A decimal with a registered default of 19. The value is not range-checked in this
            // class.
            get => GetValue<decimal>(TaxOfVendorProperty);
            set => SetValue(TaxOfVendorProperty, value);
        }

        /// <summary>
        /// Gets or sets the catalog data synchronize trigger data.
        /// </summary>
        /// <value>The catalog data synchronize trigger data.</value>
        public string CatalogDataSyncTriggerData
        {
            // Kept as a raw string. CreateSchedulerIfNeededAsync passes it on only when the
            // trigger service reports it can handle it. It saves the catalog trigger only when
            // this string is not null, empty or whitespace.
            get => GetValue<string>(CatalogDataSyncTriggerDataProperty);
            set => SetValue(CatalogDataSyncTriggerDataProperty, value);
        }

        /// <summary>
        /// Gets or sets the quick synchronize trigger data.
        /// </summary>
        /// <value>The quick synchronize trigger data.</value>
        public string QuickSyncTriggerData
        {
            // Read by CreateSchedulerIfNeededAsync, which hands it to the stock trigger only if
            // the trigger service accepts it. Otherwise that trigger is created with null data.
            get => GetValue<string>(QuickSyncTriggerDataProperty);
            set => SetValue(QuickSyncTriggerDataProperty, value);
        }

        /// <summary>
        /// Gets or sets the default category policy.
        /// </summary>
        /// <value>The default category policy.</value>
        public DefaultCategoryPolicy DefaultCategoryPolicy
        {
            // Starts at DefaultCategoryPolicy.ExcludeSelected, as registered.
            get => GetValue<DefaultCategoryPolicy>(DefaultCategoryPolicyProperty);
            set => SetValue(DefaultCategoryPolicyProperty, value);
        }

        /// <summary>
        /// All variation configuration elements
        /// </summary>
        public VariationConfiguration Variation
        {
            // The default comes from a factory lambda, so each new model gets its own
            // VariationConfiguration object instead of sharing one instance.
            get => GetValue<VariationConfiguration>(VariationProperty);
            // Only replacing the whole object passes through this setter. Edits to members of the
            // current object do not call it.
            set => SetValue(VariationProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [plugin result needed for filter].
        /// </summary>
        public bool PluginResultNeededForFilter
        {
            // The registered default is false.
            get => GetValue<bool>(PluginResultNeededForFilterProperty);
            set => SetValue(PluginResultNeededForFilterProperty, value);
        }
        
        /// <summary>
        /// Gets or sets the max wait time for plugins.
        /// </summary>
        /// <value>The max wait time for plugins.</value>
        [Column("MaxWaitTimeForPluginTicks")]
        public long MaxWaitTimeForPlugins
        {
            // Holds a duration as TimeSpan ticks in a column named MaxWaitTimeForPluginTicks. The
            // default is TimeSpan.FromMinutes(1).Ticks: 60 seconds times 10,000,000 ticks per
            // second gives 600,000,000. Use TimeSpan.FromTicks to turn the stored number back into
            // a duration.
            get => GetValue<long>(MaxWaitTimeForPluginsProperty);
            set => SetValue(MaxWaitTimeForPluginsProperty, value);
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether to cancel the product processing on error.
        /// </summary>
        /// <value><c>true</c> if the product processing is cancelled on error; otherwise, <c>false</c>.</value>
        public bool CancleProductProcessingOnError
        {
            // The registered default is false.
            get => GetValue<bool>(CancleProductProcessingOnErrorProperty);
            set => SetValue(CancleProductProcessingOnErrorProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [post filter result log].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [post filter result log]; otherwise, <c>false</c>.
        /// </value>
        [NotMapped]
        public bool PostFilterResultLog
        {
            // NotMapped, so this flag is never persisted. It returns to its default of false
            // whenever the model is constructed again, including when it is loaded from the
            // database.
            get => GetValue<bool>(PostFilterResultLogProperty);
            set => SetValue(PostFilterResultLogProperty, value);
        }
        
        /// <summary>
        /// Gets or sets the main data import interval.
        /// </summary>
        /// <value>The main interval.</value>
        /// <remarks>Only used if the supplier is operating in standalone mode (> <see cref="RunOnMainScheduler"/>).</remarks>
        [Column("MainIntervalTicks")]
        [Obsolete("Will be removed in version 1.7.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public long? MainInterval
        {
            // Marked Obsolete with the error flag set, so any code that references this property
            // fails to compile. Its value is still mapped to a column named MainIntervalTicks.
            get => GetValue<long?>(MainIntervalProperty);
            set => SetValue(MainIntervalProperty, value);
        }

        /// <summary>
        /// Gets or sets the state data import interval.
        /// </summary>
        /// <value>The supplier interval.</value>
        /// <remarks>Only used if the supplier is operating in standalone mode (> <see cref="RunOnMainScheduler"/>).</remarks>
        [Column("QuickSyncIntervalTicks")]
        [Obsolete("Will be removed in version 1.7.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public long? SupplierInterval
        {
            // Blocked at compile time in the same way as MainInterval. It maps to the
            // QuickSyncIntervalTicks column.
            get => GetValue<long?>(SupplierIntervalProperty);
            set => SetValue(SupplierIntervalProperty, value);
        }

        /// <summary>
        /// Gets or sets the CRON for data import.
        /// </summary>
        /// <value>The main cron.</value>
        /// <remarks>Only used if the supplier is operating in standalone mode (> <see cref="RunOnMainScheduler"/>). </remarks>
        [Obsolete("Will be removed in version 1.7.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string MainCron
        {
            // Also blocked at compile time. No Column attribute renames it, so it is stored under
            // its own name.
            get => GetValue<string>(MainCronProperty);
            set => SetValue(MainCronProperty, value);
        }

        /// <summary>
        /// Gets or sets the CRON for state import.
        /// </summary>
        /// <value>The supplier cron.</value>
        /// <remarks>Only used if the supplier is operating in standalone mode (> <see cref="RunOnMainScheduler"/>). </remarks>
        [Obsolete("Will be removed in version 1.7.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string SupplierCron
        {
            // Also blocked at compile time. It is stored as a string, and this class does not
            // parse it.
            get => GetValue<string>(SupplierCronProperty);
            set => SetValue(SupplierCronProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to runs the data import simultaneious to the main scheduler.
        /// </summary>
        /// <value><c>true</c> if [run on main scheduler]; otherwise, <c>false</c>.</value>
        /// <remarks>If you are not sure do not disable this option. Otherwise the supplier maybe will not be scheduled.</remarks>
        public bool RunOnMainScheduler
        {
            // Defaults to true through a factory lambda. While it is true,
            // CreateSchedulerIfNeededAsync returns at once without creating any trigger.
            get => GetValue<bool>(RunOnMainSchedulerProperty);
            set => SetValue(RunOnMainSchedulerProperty, value);
        }

        /// <summary>
        /// Gets or sets the quick synchronise operation mode.
        /// </summary>
        /// <value>The operation mode.</value>
        [NotMapped]
        [Obsolete("Use `StockExchangeOperationMode` instead. Will be removed in version 1.7.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public QuickSyncOperationMode QuickSyncOperationMode
        {
            // Has no storage of its own. The getter converts the current
            // StockExchangeOperationMode through Transform, which throws
            // ArgumentOutOfRangeException for any value other than DataFetch, DataSync and
            // WholeRepositoryDataSync.
            get => Transform(StockExchangeOperationMode);
            // Converts the older enum to ExchangeOperationMode and stores it through
            // StockExchangeOperationMode, so the two properties always read the same setting.
            set => StockExchangeOperationMode = Transform(value);
        }

        /// <summary>
        /// Gets or sets the catalog synchronize operation mode.
        /// </summary>
        /// <value>The operation mode.</value>
        [NotMapped]
        [Obsolete("Use `CatalogExchangeOperationMode` instead. Will be removed in version 1.7.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public QuickSyncOperationMode CatalogDataSyncOperationMode
        {
            // Mirrors CatalogExchangeOperationMode in the same way as the stock variant. It also
            // throws ArgumentOutOfRangeException for an unmapped value.
            get => Transform(CatalogExchangeOperationMode);
            // Writes through CatalogExchangeOperationMode. Because this property is NotMapped,
            // only the target property reaches the database.
            set => CatalogExchangeOperationMode = Transform(value);
        }

        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>The company identifier.</value>
        public int CompanyId
        {
            // Non-nullable with no registered default, so a new supplier starts with 0.
            get => GetValue<int>(CompanyIdProperty);
            set => SetValue(CompanyIdProperty, value);
        }

        /// <summary>
        /// Gets or sets the purchase price net supplier product mode.
        /// </summary>
        public PriceMode PurchasePriceNetSupplierProductMode
        {
            // This and the following price mode properties all register without a default, so each
            // starts at the PriceMode default value.
            get => GetValue<PriceMode>(PurchasePriceNetSupplierProductModeProperty);
            set => SetValue(PurchasePriceNetSupplierProductModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the purchase price net sales product mode.
        /// </summary>
        public PriceMode PurchasePriceNetSalesProductMode
        {
            // Stored independently of the supplier product variant; this class does not keep the
            // two in step.
            get => GetValue<PriceMode>(PurchasePriceNetSalesProductModeProperty);
            set => SetValue(PurchasePriceNetSalesProductModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the Default VK gross supplier product mode.
        /// </summary>
        public PriceMode DefaultVkGrossSupplierProductMode
        {
            get => GetValue<PriceMode>(DefaultVkGrossSupplierProductModeProperty);
            set => SetValue(DefaultVkGrossSupplierProductModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the Default VK gross sales product mode.
        /// </summary>
        public PriceMode DefaultVkGrossSalesProductMode
        {
            get => GetValue<PriceMode>(DefaultVkGrossSalesProductModeProperty);
            set => SetValue(DefaultVkGrossSalesProductModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the Amazon VK gross supplier product mode.
        /// </summary>
        public PriceMode AmazonVkGrossSupplierProductMode
        {
            // Same pattern: the mode is stored as set, with no cross-check against the other price
            // modes.
            get => GetValue<PriceMode>(AmazonVkGrossSupplierProductModeProperty);
            set => SetValue(AmazonVkGrossSupplierProductModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the Amazon VK gross sales product mode.
        /// </summary>
        public PriceMode AmazonVkGrossSalesProductMode
        {
            get => GetValue<PriceMode>(AmazonVkGrossSalesProductModeProperty);
            set => SetValue(AmazonVkGrossSalesProductModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the eBay VK gross supplier product mode.
        /// </summary>
        public PriceMode EbayVkGrossSupplierProductMode
        {
            // Plain storage, like the other price modes, starting at the enum's default value.
            get => GetValue<PriceMode>(EbayVkGrossSupplierProductModeProperty);
            set => SetValue(EbayVkGrossSupplierProductModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the eBay VK gross sales product mode.
        /// </summary>
        public PriceMode EbayVkGrossSalesProductMode
        {
            get => GetValue<PriceMode>(EbayVkGrossSalesProductModeProperty);
            set => SetValue(EbayVkGrossSalesProductModeProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to update pictures.
        /// </summary>
        public bool UpdatePictures
        {
            // No default is registered, so it starts false, as do UpdatePrices and
            // CleanUpEmptyCategories.
            get => GetValue<bool>(UpdatePicturesProperty);
            set => SetValue(UpdatePicturesProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to update prices.
        /// </summary>
        public bool UpdatePrices
        {
            get => GetValue<bool>(UpdatePricesProperty);
            set => SetValue(UpdatePricesProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to clean up empty categories.
        /// </summary>
        public bool CleanUpEmptyCategories
        {
            get => GetValue<bool>(CleanUpEmptyCategoriesProperty);
            set => SetValue(CleanUpEmptyCategoriesProperty, value);
        }

        /// <summary>
        /// Gets or sets the father price recalculation mode.
        /// </summary>
        public FatherPriceRecalculationMode FatherPriceRecalculationMode
        {
            // Starts at FatherPriceRecalculationMode.None, supplied by a factory lambda.
            get => GetValue<FatherPriceRecalculationMode>(FatherPriceRecalculationModeProperty);
            set => SetValue(FatherPriceRecalculationModeProperty, value);
        }

        /// <summary>
        /// Gets or sets the product creation mode.
        /// </summary>
        public ProductCreationMode ProductCreationMode
        {
            // Starts at ProductCreationMode.CreateAndUpdate, supplied by a factory lambda.
            get => GetValue<ProductCreationMode>(ProductCreationModeProperty);
            set => SetValue(ProductCreationModeProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use the system language.
        /// </summary>
        public bool UseSystemLanguage
        {
            // Defaults to true through a factory lambda. It is one of the few switches here that
            // start enabled.
            get => GetValue<bool>(UseSystemLanguageProperty);
            set => SetValue(UseSystemLanguageProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to set products visible in the shop.
        /// </summary>
        public bool SetVisibleInShop
        {
            // Starts false because no default is registered.
            get => GetValue<bool>(SetVisibleInShopProperty);
            set => SetValue(SetVisibleInShopProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to update the average purchase price automatically.
        /// </summary>
        public bool UpdateAvaragePurchasePriceAutomatic
        {
            // Starts false because no default is registered.
            get => GetValue<bool>(UpdateAvaragePurchasePriceAutomaticProperty);
            set => SetValue(UpdateAvaragePurchasePriceAutomaticProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the delivery time comes from the supplier.
        /// </summary>
        public bool DeliveryTimeFromSupplier
        {
            // The registered default is false.
            get => GetValue<bool>(DeliveryTimeFromSupplierProperty);
            set => SetValue(DeliveryTimeFromSupplierProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to update the added supplier stock.
        /// </summary>
        public bool UpdateAddSupplierStock
        {
            // Stored independently of AddSupplierStock; this class does not tie the two flags
            // together.
            get => GetValue<bool>(UpdateAddSupplierStockProperty);
            set => SetValue(UpdateAddSupplierStockProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to add the supplier stock.
        /// </summary>
        public bool AddSupplierStock
        {
            // The registered default is false.
            get => GetValue<bool>(AddSupplierStockProperty);
            set => SetValue(AddSupplierStockProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to add the supplier stock only if it is greater than zero.
        /// </summary>
        public bool AddSupplierStockOnlyIfGreaterThenZero
        {
            // Also starts false. This class does not require AddSupplierStock to be set when this
            // flag is set.
            get => GetValue<bool>(AddSupplierStockOnlyIfGreaterThenZeroProperty);
            set => SetValue(AddSupplierStockOnlyIfGreaterThenZeroProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether oversale is allowed.
        /// </summary>
        public bool OversaleAllowed
        {
            // The registered default is false.
            get => GetValue<bool>(OversaleAllowedProperty);
            set => SetValue(OversaleAllowedProperty, value);
        }

        /// <summary>
        /// Gets or sets the vendor source plugin identifier.
        /// </summary>
        public Guid VendorSourcePluginId
        {
            get => GetValue<Guid>(VendorSourcePluginIdProperty);
            set => SetValue(VendorSourcePluginIdProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to set the recommended retail price.
        /// </summary>
        public bool SetRecommdedRetailPrice
        {
            // Starts false because no default is registered.
            get => GetValue<bool>(SetRecommdedRetailPriceProperty);
            set => SetValue(SetRecommdedRetailPriceProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to clear the recommended retail price when it equals the price.
        /// </summary>
        public bool ClearRecommdedRetailPriceOnEquals
        {
            // Stored separately from SetRecommdedRetailPrice and also starts false.
            get => GetValue<bool>(ClearRecommdedRetailPriceOnEqualsProperty);
            set => SetValue(ClearRecommdedRetailPriceOnEqualsProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to execute the product changed workflow.
        /// </summary>
        public bool ExecuteProductChangedWorkflow
        {
            // The registered default is false, as it is for ExecuteProductCreatedWorkflow.
            get => GetValue<bool>(ExecuteProductChangedWorkflowProperty);
            set => SetValue(ExecuteProductChangedWorkflowProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to execute the product created workflow.
        /// </summary>
        public bool ExecuteProductCreatedWorkflow
        {
            get => GetValue<bool>(ExecuteProductCreatedWorkflowProperty);
            set => SetValue(ExecuteProductCreatedWorkflowProperty, value);
        }

        /// <summary>
        /// Gets or sets the supported source feature map.
        /// </summary>
        public string SupportedSourceFeatureMap
        {
            // Stored as an unparsed string with no default.
            get => GetValue<string>(SupportedSourceFeatureMapProperty);
            set => SetValue(SupportedSourceFeatureMapProperty, value);
        }

        /// <summary>
        /// A virtual navigation collection, initialised to an empty HashSet so a newly created
        /// supplier can add related rows without a null check. Being virtual lets Entity Framework
        /// substitute its own collection when it loads related data.
        /// </summary>
        public virtual ICollection<PriceCalculationModel> PriceCalculations { get; set; } = new HashSet<PriceCalculationModel>();

        /// <summary>
        /// Follows the same initialisation pattern for plugin property rows, so the collection
        /// starts empty rather than null.
        /// </summary>
        public virtual ICollection<PluginPropertiesModel> Properties { get; set; } = new HashSet<PluginPropertiesModel>();

        /// <summary>
        /// Gets or sets the mapped suppliers.
        /// </summary>
        /// <value>The mapped suppliers.</value>
        public virtual ICollection<MappedSupplierModel> MappedSuppliers { get; set; } = new HashSet<MappedSupplierModel>();

        /// <summary>
        /// Gets or sets the source entity configurations.
        /// </summary>
        /// <value>The source entity configurations.</value>
        public virtual ICollection<SupplierMappingFieldConfigurationEntity> SourceEntityConfigurations { get; set; } = new HashSet<SupplierMappingFieldConfigurationEntity>();

        /// <summary>
        /// Gets or sets the product filters.
        /// </summary>
        /// <value>The product filters.</value>
        public virtual ICollection<ProductFilterModel> ProductFilters { get; set; } = new HashSet<ProductFilterModel>();

        /// <summary>
        /// Gets or sets the category filters.
        /// </summary>
        /// <value>The category filters.</value>
        public virtual ICollection<CategoryFilterModel> CategoryFilters { get; set; } = new HashSet<CategoryFilterModel>();

        /// <summary>
        /// Plugins that are installed in this source/supplier
        /// </summary>
        public virtual ICollection<PluginModel> Plugins { get; set; } = new HashSet<PluginModel>();

        /// <summary>
        /// Deliverystate records that are installed in this source/supplier
        /// </summary>
        public virtual ICollection<DeliveryStateModel> DeliveryStateModels { get; set; } = new HashSet<DeliveryStateModel>();

        /// <summary>
        /// Gets or sets the properties ignore.
        /// </summary>
        /// <value>The properties ignore.</value>
        public virtual ICollection<PropertyIgnoreModel> PropertiesIgnore { get; set; } = new HashSet<PropertyIgnoreModel>();

        /// <summary>
        /// The mapped entities that were deleted by the user
        /// </summary>
        [NotMapped]
        public SupplyConnectBaseModel[] DeletedEntities { get; private set; } = Array.Empty<SupplyConnectBaseModel>();

        /// <summary>
        /// Nullable with no default, so it starts as null. No range check is applied to the number.
        /// </summary>
        public double? ImageMinSize
        {
            get => GetValue<double?>(ImageMinSizeProperty);
            set => SetValue(ImageMinSizeProperty, value);
        }
        
        /// <summary>
        /// A byte, so any value set is limited to 0 through 255 by its type. It starts as null.
        /// </summary>
        public byte? MaxThreads
        {
            get => GetValue<byte?>(MaxThreadsProperty);
            set => SetValue(MaxThreadsProperty, value);
        }

        /// <summary>
        /// Has the same byte range and null starting value as MaxThreads.
        /// </summary>
        public byte? MaxErrorRetry
        {
            get => GetValue<byte?>(MaxErrorRetryProperty);
            set => SetValue(MaxErrorRetryProperty, value);
        }

        /// <summary>
        /// The registered default is 0.
        /// </summary>
        public int Sort
        {
            get => GetValue<int>(SortProperty);
            set => SetValue(SortProperty, value);
        }

        /// <summary>
        /// Initialised empty like the other navigation collections, so it is never null on a
        /// freshly constructed model.
        /// </summary>
        public virtual ICollection<AvailabilityMappingModel> AvailibilityMappings { get; set; } = new HashSet<AvailabilityMappingModel>();

        /// <summary>
        /// Nullable with no default, so a supplier that has never had this value set reads null.
        /// </summary>
        public DateTime? LastImport
        {
            get => GetValue<DateTime?>(LastImportProperty);
            set => SetValue(LastImportProperty, value);
        }

        /// <summary>
        /// A nullable long with no default, so it starts as null.
        /// </summary>
        public long? LastDuration
        {
            get => GetValue<long?>(LastDurationProperty);
            set => SetValue(LastDurationProperty, value);
        }

        /// <summary>
        /// MaxLength declares 2048 characters as the limit for this text.
        /// </summary>
        [MaxLength(2048)]
        public string LastError
        {
            get => GetValue<string>(LastErrorProperty);
            set => SetValue(LastErrorProperty, value);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Maps each QuickSyncOperationMode member to the ExchangeOperationMode member with the
        /// same name. Any other value, such as an undefined integer cast to the enum, throws
        /// ArgumentOutOfRangeException naming the mode parameter.
        /// </summary>
        private static ExchangeOperationMode Transform(QuickSyncOperationMode mode)
        {
            switch (mode)
            {
                // Each case pairs members by name, so the numeric values behind the two enums play
                // no part in the mapping.
                case QuickSyncOperationMode.DataFetch:
                    return ExchangeOperationMode.DataFetch;
                case QuickSyncOperationMode.DataSync:
                    return ExchangeOperationMode.DataSync;
                case QuickSyncOperationMode.WholeRepositoryDataSync:
                    return ExchangeOperationMode.WholeRepositoryDataSync;
                default:
                    // Reached by any value that has no case above, so the conversion fails instead
                    // of silently picking a mode.
                    throw new ArgumentOutOfRangeException(nameof(mode), mode, null);
            }
        }

        /// <summary>
        /// The reverse mapping, used by the obsolete getters. If ExchangeOperationMode gains a
        /// member without a case here, reading QuickSyncOperationMode or
        /// CatalogDataSyncOperationMode throws.
        /// </summary>
        private static QuickSyncOperationMode Transform(ExchangeOperationMode mode)
        {
            switch (mode)
            {
                // The mapping is the exact inverse of the other overload, so a value converted one
                // way and back again is unchanged.
                case ExchangeOperationMode.DataFetch:
                    return QuickSyncOperationMode.DataFetch;
                case ExchangeOperationMode.DataSync:
                    return QuickSyncOperationMode.DataSync;
                case ExchangeOperationMode.WholeRepositoryDataSync:
                    return QuickSyncOperationMode.WholeRepositoryDataSync;
                default:
                    // Any unmapped stored value ends here, and the obsolete getter that asked for
                    // it throws.
                    throw new ArgumentOutOfRangeException(nameof(mode), mode, null);
            }
        }

        /// <summary>
        /// Registered as the change callback of DisabledUntilProperty. It tells listeners that
        /// PermanentDisabled may have changed, because that property has no storage of its own and
        /// would otherwise never raise a notification.
        /// </summary>
        private void DisabledUntilChanged()
        {
            // The expression overload takes the property name from the lambda, so listeners
            // receive PermanentDisabled and read its derived getter again.
            RaisePropertyChanged(() => PermanentDisabled);
        }

        /// <summary>
        /// Adds deleted entities.
        /// </summary>
        /// <param name="entities">The entities.</param>
        public void AddDeletedEntities(SupplyConnectBaseModel[] entities)
        {
            // Prepends the new entities to the existing array: with [A] stored, adding [B, C]
            // gives [B, C, A]. Duplicates are kept, and an empty argument leaves the contents
            // unchanged. A null argument makes Concat throw ArgumentNullException. A new array is
            // assigned each time, so references taken earlier keep their old contents.
            DeletedEntities = entities.Concat(DeletedEntities).ToArray();
        }

        /// <summary>
        /// Registers scheduler triggers for a supplier that runs outside the main scheduler. The
        /// services come from Catel's dependency resolver. Trigger data is passed only when the
        /// trigger service accepts the stored configuration. The catalog trigger is saved only when
        /// its configuration is not blank, while the stock trigger is always saved. Both saves
        /// receive the cancellation token.
        /// </summary>
        internal async Task CreateSchedulerIfNeededAsync(CancellationToken cancellationToken)
        {
            // Suppliers on the main scheduler, which is the registered default, get no triggers
            // from this method.
            if (RunOnMainScheduler)
                return;

            // Resolves ITriggerService and ILoginManager from the resolver attached to this
            // object. Both are needed before any trigger can be built.
            var dependencyResolver = this.GetDependencyResolver();
            var triggerService = dependencyResolver.Resolve<ITriggerService>();
            // Supplies the logged-in tenant and user values that AddTenantInfo reads.
            var loginManager = dependencyResolver.Resolve<ILoginManager>();

            // A local function handed to CreateTrigger as a callback. It adds the tenant database,
            // the tenant id, the user logon and this model's Id under fixed key names, reading
            // loginManager at the moment it runs.
            void AddTenantInfo(ITriggerData x)
            {
                // Each Add returns an object that accepts the next Add, which lets the calls
                // chain. Id is turned into text with ToString before it is added.
                x.Add("Tenant", loginManager.LogtinTenant.DB)
                    .Add("JobDataTenantId", loginManager.LogtinTenant.MandantID)
                    .Add("UserId", loginManager.LogtinUser.LogOn)
                    .Add("VendorId", Id.ToString());
            }

            // Both start as null, and null is what CreateTrigger receives whenever the trigger
            // service cannot handle the matching stored configuration.
            object catalogTriggerData = null;
            object quickSyncTriggerData = null;

            // A configuration the service rejects is not passed on, so the trigger is built
            // without data instead of with that string.
            if (triggerService.CanHandleTriggerConfiguration(CatalogDataSyncTriggerData))
                catalogTriggerData = CatalogDataSyncTriggerData;

            // The same acceptance check is made for the stock configuration, independently of the
            // catalog result.
            if (triggerService.CanHandleTriggerConfiguration(QuickSyncTriggerData))
                quickSyncTriggerData = QuickSyncTriggerData;

            // Doubled braces in the interpolated string stay as literal braces. With an Id of 42,
            // the identity becomes ArticleDataTrigger_{tenant}_42 in the group
            // SupplyConnectImporter, paired with the ArticleDataJob job identity.
            var first = triggerService.CreateTrigger(
                    triggerService.CreateTriggerIdentity($"ArticleDataTrigger_{{tenant}}_{Id}", "SupplyConnectImporter"),
                    triggerService.CreateJobIdentity("ArticleDataJob", "SupplyConnectImporter"), AddTenantInfo, catalogTriggerData);

            // The catalog trigger is always created, but it is saved only when
            // CatalogDataSyncTriggerData contains visible text. A null, empty or whitespace value
            // leaves it unsaved.
            if (!string.IsNullOrWhiteSpace(CatalogDataSyncTriggerData))
                await first.SaveAsync(cancellationToken);

            // Builds the stock trigger the same way, with the identity StockDataTrigger_{tenant}_
            // followed by Id and the job QuickSyncJob. It is saved unconditionally, after any
            // catalog save has completed.
            await triggerService
                .CreateTrigger(
                    triggerService.CreateTriggerIdentity($"StockDataTrigger_{{tenant}}_{Id}", "SupplyConnectImporter"),
                    triggerService.CreateJobIdentity("QuickSyncJob", "SupplyConnectImporter"), AddTenantInfo, quickSyncTriggerData).SaveAsync(cancellationToken); ;                    
        }

        /// <summary>
        /// Resets DeletedEntities to an empty array. Arrays handed out earlier keep their entries,
        /// because a new reference is assigned rather than the old array being cleared.
        /// </summary>
        public void ClearDeleted()
        {
            DeletedEntities = Array.Empty<SupplyConnectBaseModel>();
        }

        #endregion
    }
}
