/*
 * Edits the plugin's general settings and turns them into Quartz schedules. The constructor
 * reloads Settings.Default and wraps it as Model, and Catel's ViewModelToModel attributes then
 * copy the mapped properties between this view model and Model. InitializeAsync reads the license
 * cache into the non-mapped *Active flags and IsLicensed, which both gate scheduling and feed the
 * localized *Text labels. SaveAsync removes all five known triggers, re-creates each one whose
 * enabled setting and license flag both hold, then persists Model. Scheduler work and Model.Save
 * run only after InitializeAsync has set _isInit.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Quartz;
using Torlenex.Core.Scheduler;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.InterCompanyExchange.Properties;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.ViewModels
{
    /// <summary>
    /// Settings page view model. Properties marked ViewModelToModel are persisted through Model;
    /// the unmarked bool flags are computed from the license at initialization and are never saved.
    /// </summary>
    internal class WelnefenGeneralSettingsViewModel : PluginSettingsViewModel
    {
        /// <summary>
        /// Kept for the *Text properties, which look up and format their localized templates again
        /// on every read.
        /// </summary>
        private readonly ILanguageService _languageService;
        /// <summary>
        /// Stays false until InitializeAsync completes. A SaveAsync call before then goes straight
        /// to the base save, without touching triggers, IsDirty or Model.Save.
        /// </summary>
        private bool _isInit;

        /// <summary>
        /// Backs StockPriceSyncActive, not StockSyncEnabled. Several field names here differ from
        /// their properties, so match them by the lambda, not by the field name.
        /// </summary>
        public static readonly PropertyData StockSyncActiveProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.StockPriceSyncActive, false);

        /// <summary>
        /// Master switch. SaveAsync schedules nothing unless this and IsLicensed are both true.
        /// </summary>
        public static readonly PropertyData EnabledProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.Enabled, false);

        public static readonly PropertyData StockSyncEnabledProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.StockSyncEnabled, false);

        public static readonly PropertyData OrderExchangeEnabledProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.OrderExchangeEnabled, false);

        /// <summary>
        /// The interval properties get no explicit default. Their values come through the mapping
        /// from the same-named Model property and go to Quartz unchanged as the repeat interval.
        /// </summary>
        public static readonly PropertyData OrderExchangeIntervalProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, TimeSpan>(x => x.OrderExchangeInterval);

        public static readonly PropertyData StockSyncIntervalProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, TimeSpan>(x => x.StockSyncInterval);

        public static readonly PropertyData OrderExchangeActiveProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.OrderExchangeActive, false);

        /// <summary>
        /// Backs CatalogDataSyncInterval, which maps to the Model property of that name, not to an
        /// "ArticleData" name.
        /// </summary>
        public static readonly PropertyData ArticleDataSyncIntervalProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, TimeSpan>(x => x.CatalogDataSyncInterval);

        public static readonly PropertyData ArticleDataSyncEnabledProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.CatalogDataSyncEnabled, false);

        /// <summary>
        /// Backs OrderExchangeWorkflow, which is mapped explicitly to
        /// Model.OrderExchangeWorkflowBased.
        /// </summary>
        public static readonly PropertyData OrderExchangeWorkflowProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.OrderExchangeWorkflow, false);

        public static readonly PropertyData ArticleDataSyncActiveProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.CatalogDataSyncActive, false);

        public static readonly PropertyData PriceSyncEnabledProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.PriceSyncEnabled, false);

        public static readonly PropertyData PriceSyncIntervalProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, TimeSpan>(x => x.PriceSyncInterval);

        public static readonly PropertyData AutomaticActivateAddToOwnStockProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.AutomaticActivateAddToOwnStock, false);

        public static readonly PropertyData RespectIncomingStockProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.RespectIncomingStock);

        public static readonly PropertyData AddAvailableLockedProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.AddAvailableLocked, false);

        /// <summary>
        /// Registered so Model can take part in Catel's property system; the [Model] attribute on
        /// the property makes it the mapping source.
        /// </summary>
        public static readonly PropertyData ModelProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, ISettingsModel>(x => x.Model);

        public static readonly PropertyData CollectiveInvoiceActiveProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.CollectiveInvoiceActive, false);

        public static readonly PropertyData CollectiveInvoiceEnabledProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.CollectiveInvoiceEnabled, false);

        public static readonly PropertyData CollectiveInvoiceIntervalProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, TimeSpan>(x => x.CollectiveInvoiceInterval);

        /// <summary>
        /// License presence flag set in InitializeAsync; it is not mapped to Model.
        /// </summary>
        public static readonly PropertyData IsLicensedProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.IsLicensed, false);

        public static readonly PropertyData CanUseWorkflowsProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.CanUseWorkflows);

        public static readonly PropertyData UseWorkflowsProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.UseWorkflows);

        public static readonly PropertyData UseSupplierOrderWorkflowsProperty =
            RegisterProperty<WelnefenGeneralSettingsViewModel, bool>(x => x.UseSupplierOrderWorkflows);

        /// <summary>
        /// The base title is resolved from languageService before the argument checks in the body
        /// run.
        /// </summary>
        public WelnefenGeneralSettingsViewModel([NotNull] ILanguageService languageService,
            [NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService)
            : base(languageService.GetString("Ice_GeneralSettingsViewModelTitle"))
        {
            if (languageService == null) throw new ArgumentNullException(nameof(languageService));
            if (applicationSettingsWrapperService == null)
                throw new ArgumentNullException(nameof(applicationSettingsWrapperService));

            _languageService = languageService;

            // Model validation is skipped at creation. From then on, each property change triggers
            // validation and re-evaluates command CanExecute state.
            ValidateModelsOnInitialization = false;
            AutomaticallyValidateOnPropertyChanged = true;
            InvalidateCommandsOnPropertyChanged = true;
            DispatchPropertyChangedEvent = true;

            // Reloads the persisted values so the wrapper starts from stored settings rather than
            // any in-memory changes left from earlier use.
            Settings.Default.Reload();
            // Every ViewModelToModel property reads from and writes to this wrapper, and SaveAsync
            // persists it through Model.Save.
            Model = applicationSettingsWrapperService.GenerateWrapper(Settings.Default);
        }

        /// <summary>
        /// Single Catel model for this view model. Attributes without arguments map to the Model
        /// property with the same name.
        /// </summary>
        [Model]
        public ISettingsModel Model
        {
            get { return GetValue<ISettingsModel>(ModelProperty); }
            // Private setter, so only the constructor assigns the wrapper.
            private set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// License flag for the stock/price module. Setting it raises a change notice for
        /// StockSyncEnabledText, which derives its suffix from this value.
        /// </summary>
        public bool StockPriceSyncActive
        {
            get { return GetValue<bool>(StockSyncActiveProperty); }
            set
            {
                SetValue(StockSyncActiveProperty, value);
                RaisePropertyChanged(() => StockSyncEnabledText);
            }
        }

        /// <summary>
        /// License flag for collective invoices. Its setter refreshes CollectiveInvoiceEnabledText,
        /// which depends on it.
        /// </summary>
        public bool CollectiveInvoiceActive
        {
            get { return GetValue<bool>(CollectiveInvoiceActiveProperty); }
            set
            {
                SetValue(CollectiveInvoiceActiveProperty, value);
                RaisePropertyChanged(() => CollectiveInvoiceEnabledText);
            }
        }

        /// <summary>
        /// Mapped to Model.Enabled and used as the outer gate in SaveAsync.
        /// </summary>
        [ViewModelToModel] public bool Enabled
        {
            get { return GetValue<bool>(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        /// <summary>
        /// Schedules the stock trigger only while StockPriceSyncActive is also true.
        /// </summary>
        [ViewModelToModel]
        public bool StockSyncEnabled
        {
            get { return GetValue<bool>(StockSyncEnabledProperty); }
            set { SetValue(StockSyncEnabledProperty, value); }
        }

        /// <summary>
        /// The order-exchange trigger needs this, OrderExchangeActive, and OrderExchangeWorkflow
        /// set to false.
        /// </summary>
        [ViewModelToModel]
        public bool OrderExchangeEnabled { get { return GetValue<bool>(OrderExchangeEnabledProperty); } set { SetValue(OrderExchangeEnabledProperty, value); } }

        [ViewModelToModel]
        public TimeSpan OrderExchangeInterval { get { return GetValue<TimeSpan>(OrderExchangeIntervalProperty); } set { SetValue(OrderExchangeIntervalProperty, value); } }

        /// <summary>
        /// Price sync shares the StockPriceSyncActive license flag with stock sync.
        /// </summary>
        [ViewModelToModel]
        public bool PriceSyncEnabled { get { return GetValue<bool>(PriceSyncEnabledProperty); } set { SetValue(PriceSyncEnabledProperty, value); } }

        [ViewModelToModel]
        public TimeSpan PriceSyncInterval { get { return GetValue<TimeSpan>(PriceSyncIntervalProperty); } set { SetValue(PriceSyncIntervalProperty, value); } }

        [ViewModelToModel]
        public TimeSpan StockSyncInterval { get { return GetValue<TimeSpan>(StockSyncIntervalProperty); } set { SetValue(StockSyncIntervalProperty, value); } }

        [ViewModelToModel]
        public TimeSpan CatalogDataSyncInterval { get { return GetValue<TimeSpan>(ArticleDataSyncIntervalProperty); } set { SetValue(ArticleDataSyncIntervalProperty, value); } }

        [ViewModelToModel]
        public bool CatalogDataSyncEnabled { get { return GetValue<bool>(ArticleDataSyncEnabledProperty); } set { SetValue(ArticleDataSyncEnabledProperty, value); } }

        /// <summary>
        /// License flag set from the OrderExchange module check. Its setter refreshes
        /// OrderExchangeEnabledText.
        /// </summary>
        public bool OrderExchangeActive { get { return GetValue<bool>(OrderExchangeActiveProperty); } set { SetValue(OrderExchangeActiveProperty, value); RaisePropertyChanged(() => OrderExchangeEnabledText); } }

        /// <summary>
        /// License flag for catalog data sync. Its setter refreshes ArticleDataSyncEnabledText.
        /// </summary>
        public bool CatalogDataSyncActive { get { return GetValue<bool>(ArticleDataSyncActiveProperty); } set { SetValue(ArticleDataSyncActiveProperty, value); RaisePropertyChanged(() => ArticleDataSyncEnabledText); } }

        /// <summary>
        /// When true, SaveAsync schedules no order-exchange trigger, even when OrderExchangeEnabled
        /// and OrderExchangeActive are both true.
        /// </summary>
        [ViewModelToModel("Model", "OrderExchangeWorkflowBased")]
        public bool OrderExchangeWorkflow { get { return GetValue<bool>(OrderExchangeWorkflowProperty); } set { SetValue(OrderExchangeWorkflowProperty, value); } }

        /// <summary>
        /// Fills the template's single placeholder with an empty string when the module is active,
        /// or with the Ice_Licence_Error text when it is not. For example, if OrderExchangeActive
        /// is false, the label shows that error text.
        /// </summary>
        public String OrderExchangeEnabledText => string.Format(_languageService.GetString("Ice_WelnefenGeneralSettingsViewModel_OrderExchangeEnabledText"),
                   OrderExchangeActive ? string.Empty : _languageService.GetString("Ice_Licence_Error"));

        public String ArticleDataSyncEnabledText =>
            string.Format(_languageService.GetString("Ice_WelnefenGeneraltSettingsViewModel_ArticleDataSyncEnabledText"),
                CatalogDataSyncActive ? string.Empty : _languageService.GetString("Ice_Licence_Error"));

        /// <summary>
        /// Shares StockPriceSyncActive with StockSyncEnabledText, but only StockSyncEnabledText is
        /// refreshed by that flag's setter.
        /// </summary>
        public String PriceSyncEnabledText => string.Format(
            _languageService.GetString("Ice_WelnefenGeneraltSettingsViewModel_PriceSyncEnabledText"),
            StockPriceSyncActive ? string.Empty : _languageService.GetString("Ice_Licence_Error"));

        /// <summary>
        /// Based on IsLicensed rather than a module check, and refreshed by the IsLicensed setter.
        /// </summary>
        public String TenantExchangeEnabledText => string.Format(
            _languageService.GetString("Ice_TenantExchangeEnabledText"),
            IsLicensed ? string.Empty : _languageService.GetString("Ice_Licence_Error"));

        public String StockSyncEnabledText => string.Format(
            _languageService.GetString("Ice_WelnefenGeneralSettingsViewModel_StockSyncEnabledText"),
            StockPriceSyncActive ? string.Empty : _languageService.GetString("Ice_Licence_Error"));

        public String CollectiveInvoiceEnabledText => string.Format(
            _languageService.GetString("Ice_WelnefenGeneralSettingsViewModel_CollectiveInvoiceEnabledText"),
            CollectiveInvoiceActive ? string.Empty : _languageService.GetString("Ice_Licence_Error"));

        /// <summary>
        /// Mapped to the same-named Model setting. SaveAsync does not read it.
        /// </summary>
        [ViewModelToModel]
        public bool AutomaticActivateAddToOwnStock { get { return GetValue<bool>(AutomaticActivateAddToOwnStockProperty); } set { SetValue(AutomaticActivateAddToOwnStockProperty, value); } }

        [ViewModelToModel]
        public bool RespectIncomingStock { get { return GetValue<bool>(RespectIncomingStockProperty); } set { SetValue(RespectIncomingStockProperty, value); } }

        [ViewModelToModel]
        public bool AddAvailableLocked { get { return GetValue<bool>(AddAvailableLockedProperty); } set { SetValue(AddAvailableLockedProperty, value); } }      

        [ViewModelToModel]
        public bool CollectiveInvoiceEnabled
        {
            get { return GetValue<bool>(CollectiveInvoiceEnabledProperty); }
            set { SetValue(CollectiveInvoiceEnabledProperty, value); }
        }

        [ViewModelToModel]
        public TimeSpan CollectiveInvoiceInterval
        {
            get { return GetValue<TimeSpan>(CollectiveInvoiceIntervalProperty); }
            set { SetValue(CollectiveInvoiceIntervalProperty, value); }
        }


        /// <summary>
        /// True when LicenseCache holds a license. Together with Enabled, it decides whether
        /// SaveAsync rebuilds any trigger.
        /// </summary>
        public bool IsLicensed
        {
            get { return GetValue<bool>(IsLicensedProperty); }
            set
            {
                SetValue(IsLicensedProperty, value); 
                RaisePropertyChanged(() => TenantExchangeEnabledText);
            }
        }

        /// <summary>
        /// Not mapped to Model. InitializeAsync sets it to true.
        /// </summary>
        public bool CanUseWorkflows
        {
            get => GetValue<bool>(CanUseWorkflowsProperty);
            set => SetValue(CanUseWorkflowsProperty, value);
        }

        /// <summary>
        /// Mapped to Model.ExecuteWorkflows. Saving persists it, but no trigger depends on it here.
        /// </summary>
        [ViewModelToModel("Model", "ExecuteWorkflows")]
        public bool UseWorkflows
        {
            get => GetValue<bool>(UseWorkflowsProperty);
            set => SetValue(UseWorkflowsProperty, value);
        }

        /// <summary>
        /// Mapped to Model.ExecuteSupplierOrderWorkflows. Like UseWorkflows, it is only persisted.
        /// </summary>
        [ViewModelToModel("Model", "ExecuteSupplierOrderWorkflows")]
        public bool UseSupplierOrderWorkflows
        {
            get => GetValue<bool>(UseSupplierOrderWorkflowsProperty);
            set => SetValue(UseSupplierOrderWorkflowsProperty, value);
        }

        /// <summary>
        /// Clears SuspendValidation on any property change before the base handler runs, so
        /// validation (set to run on each change in the constructor) resumes from the first change
        /// on.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
            {
                SuspendValidation = false;
            }

            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Returns false only when building or scheduling a trigger throws. In that case Model is
        /// not saved and IsDirty keeps its value.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            if (!_isInit) return await base.SaveAsync();

            // The scheduler and login services are resolved through Catel's dependency resolver on
            // every save rather than injected.
            IDependencyResolver dependencyResolver = this.GetDependencyResolver();
            IQuartzSchedulerService quartzService = dependencyResolver.Resolve<IQuartzSchedulerService>();
            ILoginManager loginManager = dependencyResolver.Resolve<ILoginManager>();

            IScheduler scheduler = quartzService.GetServerScheduler();

            // Pushes the view model's values through the explicit mappings before the flags are
            // read and Model is saved below.
            UpdateExplicitViewModelToModelMappings();

            // All five triggers are removed first, whether or not they are re-added. A feature
            // that was switched off or lost its license therefore stays unscheduled, and re-adding
            // a trigger with the same identity cannot collide with an existing one. Each scheduler
            // call is waited on synchronously.
            if (scheduler.CheckExists(AssemblyInfo.ExchangerTrigger).GetAwaiter().GetResult()) scheduler.UnscheduleJob(AssemblyInfo.ExchangerTrigger).GetAwaiter().GetResult();
            if (scheduler.CheckExists(AssemblyInfo.StockTrigger).GetAwaiter().GetResult()) scheduler.UnscheduleJob(AssemblyInfo.StockTrigger).GetAwaiter().GetResult();
            if (scheduler.CheckExists(AssemblyInfo.ArticleDataTrigger).GetAwaiter().GetResult()) scheduler.UnscheduleJob(AssemblyInfo.ArticleDataTrigger).GetAwaiter().GetResult();
            if (scheduler.CheckExists(AssemblyInfo.PriceTrigger).GetAwaiter().GetResult()) scheduler.UnscheduleJob(AssemblyInfo.PriceTrigger).GetAwaiter().GetResult();
            if (scheduler.CheckExists(AssemblyInfo.CollectiveInvoiceTrigger).GetAwaiter().GetResult()) scheduler.UnscheduleJob(AssemblyInfo.CollectiveInvoiceTrigger).GetAwaiter().GetResult();

            // When this fails, the removed triggers stay removed, and the method still saves Model
            // below.
            if (Enabled && IsLicensed)
            {

                // An exception leaves any triggers scheduled earlier in this block in place,
                // together with the removals above.
                try
                {
                    #region Order Export

                    // For example, if Enabled, licensed, OrderExchangeEnabled and
                    // OrderExchangeActive are all true but OrderExchangeWorkflow is true, no
                    // order-exchange trigger is created.
                    if (OrderExchangeEnabled && !OrderExchangeWorkflow && OrderExchangeActive)
                    {
                        // Simple trigger that repeats every OrderExchangeInterval with no end,
                        // bound to the job key ExchangerJob. It carries the logged-in user's LogOn
                        // under the job data key "UserId". With a 15-minute interval, it fires
                        // every 15 minutes.
                        ITrigger orderExchangeTrigger = TriggerBuilder.Create()
                                              .WithIdentity(AssemblyInfo.ExchangerTrigger)
                                              .WithSimpleSchedule(x =>
                                              {
                                                  x.WithInterval(OrderExchangeInterval).RepeatForever();
                                              })
                                              .ForJob(AssemblyInfo.ExchangerJob)
                                              .UsingJobData("UserId", loginManager.LogtinUser.LogOn)
                                              .Build();

                        scheduler.ScheduleJob(orderExchangeTrigger).GetAwaiter().GetResult();
                    }
                    #endregion

                    #region PriceSync

                    // Uses the StockPriceSyncActive license flag, the same one as the stock sync
                    // block below.
                    if (PriceSyncEnabled && StockPriceSyncActive)
                    {
                        // Bound to PriceJob and repeats every PriceSyncInterval, passing the same
                        // "UserId" job data as the other triggers.
                        ITrigger priceTrigger = TriggerBuilder.Create()
                                              .WithIdentity(AssemblyInfo.PriceTrigger)
                                              .WithSimpleSchedule(x =>
                                              {
                                                  x.WithInterval(PriceSyncInterval).RepeatForever();
                                              })
                                              .ForJob(AssemblyInfo.PriceJob)
                                              .UsingJobData("UserId", loginManager.LogtinUser.LogOn)
                                              .Build();

                        scheduler.ScheduleJob(priceTrigger).GetAwaiter().GetResult();
                    }
                    #endregion

                    #region StockSync

                    // Needs StockSyncEnabled and StockPriceSyncActive. It is independent of
                    // PriceSyncEnabled.
                    if (StockSyncEnabled && StockPriceSyncActive)
                    {
                        ITrigger stockSyncTrigger = TriggerBuilder.Create()
                                              .WithIdentity(AssemblyInfo.StockTrigger)
                                              .WithSimpleSchedule(x =>
                                              {
                                                  x.WithInterval(StockSyncInterval).RepeatForever();
                                              })
                                              .ForJob(AssemblyInfo.StockJob)
                                              .UsingJobData("UserId", loginManager.LogtinUser.LogOn)
                                              .Build();

                        scheduler.ScheduleJob(stockSyncTrigger).GetAwaiter().GetResult();
                    }
                    #endregion

                    #region CatalogDataSync

                    // Needs CatalogDataSyncEnabled and the CatalogDataSyncActive flag set in
                    // InitializeAsync.
                    if (CatalogDataSyncEnabled && CatalogDataSyncActive)
                    {
                        ITrigger articleDataSyncTrigger = TriggerBuilder.Create()
                                              .WithIdentity(AssemblyInfo.ArticleDataTrigger)
                                              .WithSimpleSchedule(x =>
                                              {
                                                  x.WithInterval(CatalogDataSyncInterval).RepeatForever();
                                              })
                                              .ForJob(AssemblyInfo.ArticleDataJob)
                                              .UsingJobData("UserId", loginManager.LogtinUser.LogOn)
                                              .Build();

                        scheduler.ScheduleJob(articleDataSyncTrigger).GetAwaiter().GetResult();
                    }
                    #endregion

                    #region CollectiveInvoice

                    // Needs CollectiveInvoiceEnabled and the CollectiveInvoiceActive flag set in
                    // InitializeAsync.
                    if (CollectiveInvoiceEnabled && CollectiveInvoiceActive)
                    {
                        ITrigger collectiveInvoiceTrigger = TriggerBuilder.Create()
                                              .WithIdentity(AssemblyInfo.CollectiveInvoiceTrigger)
                                              .WithSimpleSchedule(x =>
                                              {
                                                  x.WithInterval(CollectiveInvoiceInterval).RepeatForever();
                                              })
                                              .ForJob(AssemblyInfo.CollectiveInvoiceJob)
                                              .UsingJobData("UserId", loginManager.LogtinUser.LogOn)
                                              .Build();

                        scheduler.ScheduleJob(collectiveInvoiceTrigger).GetAwaiter().GetResult();
                    }
                    #endregion
                }
                catch (Exception)
                {
                    return false;
                }
            }

            // Cleared before persisting. Model.Save writes the mapped settings, and the base save
            // runs last.
            IsDirty = false;
            Model.Save();
            return await base.SaveAsync();
        }

        /// <summary>
        /// Fills the license-derived flags before the base initialization. Each setter also raises
        /// the change notice for its label.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            // IsLicensed only checks that a license object exists. Each module flag comes from its
            // own TryValidateModule call.
            IsLicensed = LicenseCache.License != null;
            OrderExchangeActive = LicenseCache.TryValidateModule("OrderExchange");
            StockPriceSyncActive = LicenseCache.TryValidateModule("StockPriceSync");
            CatalogDataSyncActive = LicenseCache.TryValidateModule("ArticleDataSync") && false;
            CollectiveInvoiceActive = LicenseCache.TryValidateModule("CollectiveInvoice") && false;
            // Set without checking the license.
            CanUseWorkflows = true;

            // The flag assignments above can mark the view model dirty. Resetting the flag means
            // opening the page does not count as an edit, and _isInit then lets SaveAsync reach
            // the scheduler.
            IsDirty = false;
            _isInit = true;

            await base.InitializeAsync();
        }
    }
}
