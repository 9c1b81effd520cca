/*
 * Loads and saves the plugin's settings screen. InitializeAsync reloads the application settings
 * and wraps them as Model. It loads availability mappings from the database while it builds two
 * trigger view models, one for the main article-data job and one for the quick-sync job. SaveAsync
 * writes the availability rows, turns both trigger configurations into scheduler strings on the
 * model, saves the model, and then saves or deletes each trigger depending on Enabled and
 * ByMainScheduler. The _isInitialized flag links the two methods: a full save runs only after
 * initialization has set the model, the trigger view models and the stored unused mappings.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core.TriggerManagement;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Properties;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Service;
using Common.Logging;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    /// <summary>
    /// Properties marked ViewModelToModel with Explicit mode are copied to Model only when
    /// UpdateExplicitViewModelToModelMappings runs, which happens in SaveAsync. Enabled is the one
    /// TwoWay mapping, so its changes reach the model at once.
    /// </summary>
    internal class VcSettingsViewModel : PluginSettingsViewModel
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(VcSettingsViewModel));

        private readonly ILanguageService _languageService;
        private readonly ILoginManager _loginManager;
        private readonly ITriggerService _triggerService;
        /// <summary>
        /// Holds the unused mappings returned by GetDefaultAvailabilitiesAsync. It stays null until
        /// InitAvailabilities finishes, and SaveAsync attaches each entry to its context.
        /// </summary>
        private AvailabilityMappingModel[] _availiblities;
        /// <summary>
        /// Becomes true only at the end of InitializeAsync, after the availability load has been
        /// awaited. While it is false, SaveAsync falls back to the base save.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Initializes a new instance of the <see cref="VcSettingsViewModel" /> class.
        /// </summary>
        public VcSettingsViewModel([NotNull] ILanguageService languageService, ILoginManager loginManager, ITriggerService triggerService)
            : base(languageService.GetString("Main"))
        {
            // Validation runs on every property change, and property-changed events are raised
            // through the dispatcher.
            AutomaticallyValidateOnPropertyChanged = true;
            DispatchPropertyChangedEvent = true;
            if (languageService is null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            _languageService = languageService;
            _loginManager = loginManager;
            _triggerService = triggerService;
        }

        /// <summary>
        /// Explicit mode: a value set here is written to the model's CatalogDataExchangeEnabled
        /// only during SaveAsync.
        /// </summary>
        [ViewModelToModel("Model", "CatalogDataExchangeEnabled", Mode = ViewModelToModelMode.Explicit)]
        public bool CatalogDataExchangeEnabled
        {
            get { return GetValue<bool>(CatalogDataExchangeEnabledProperty); }
            set { SetValue(CatalogDataExchangeEnabledProperty, value); }
        }
        public static readonly PropertyData CatalogDataExchangeEnabledProperty = RegisterProperty(nameof(CatalogDataExchangeEnabled), typeof(bool), false);

        /// <summary>
        /// Has no model mapping and a private setter. It defaults to true and InitializeAsync sets
        /// it to true again.
        /// </summary>
        public bool CatalogDataExchangeActive
        {
            get { return GetValue<bool>(CatalogDataExchangeActiveProperty); }
            private set { SetValue(CatalogDataExchangeActiveProperty, value); }
        }
        public static readonly PropertyData CatalogDataExchangeActiveProperty = RegisterProperty(nameof(CatalogDataExchangeActive), typeof(bool), true);

        /// <summary>
        /// Maps to the model property MaxVendorsParallelExecution. It is registered without a
        /// default, so it starts at 0 until the model supplies a value.
        /// </summary>
        [ViewModelToModel("Model", "MaxVendorsParallelExecution", Mode = ViewModelToModelMode.Explicit)]
        public int MaxParallel
        {
            get { return GetValue<int>(MaxParallelProperty); }
            set { SetValue(MaxParallelProperty, value); }
        }
        public static readonly PropertyData MaxParallelProperty = RegisterProperty(nameof(MaxParallel), typeof(int));

        [ViewModelToModel("Model", "ExecuteVendorsParallel", Mode = ViewModelToModelMode.Explicit)]
        public bool WorkParallel
        {
            get { return GetValue<bool>(WorkParallelProperty); }
            set { SetValue(WorkParallelProperty, value); }
        }
        public static readonly PropertyData WorkParallelProperty = RegisterProperty(nameof(WorkParallel), typeof(bool));

        /// <summary>
        /// Besides being written straight back to the model, this value decides in SaveAsync
        /// whether the triggers are saved or deleted.
        /// </summary>
        [ViewModelToModel("Model", "Enabled", Mode = ViewModelToModelMode.TwoWay)]
        public bool Enabled
        {
            get { return GetValue<bool>(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }
        public static readonly PropertyData EnabledProperty = RegisterProperty(nameof(Enabled), typeof(bool), false);

        [ViewModelToModel("Model", "UpdateStock", Mode = ViewModelToModelMode.Explicit)]
        public bool UpdateStock
        {
            get { return GetValue<bool>(UpdateStockProperty); }
            set { SetValue(UpdateStockProperty, value); }
        }
        public static readonly PropertyData UpdateStockProperty = RegisterProperty(nameof(UpdateStock), typeof(bool), false);
        [ViewModelToModel("Model", "UpdateCatalogData", Mode = ViewModelToModelMode.Explicit)]
        public bool UpdateCatalogData
        {
            get { return GetValue<bool>(UpdateCatalogDataProperty); }
            set { SetValue(UpdateCatalogDataProperty, value); }
        }
        public static readonly PropertyData UpdateCatalogDataProperty = RegisterProperty(nameof(UpdateCatalogData), typeof(bool), false);
        [ViewModelToModel("Model", "UpdatePrices", Mode = ViewModelToModelMode.Explicit)]
        public bool UpdatePrices
        {
            get { return GetValue<bool>(UpdatePricesProperty); }
            set { SetValue(UpdatePricesProperty, value); }
        }
        public static readonly PropertyData UpdatePricesProperty = RegisterProperty(nameof(UpdatePrices), typeof(bool), false);
        [ViewModelToModel("Model", "UpdateImages", Mode = ViewModelToModelMode.Explicit)]
        public bool UpdateImages
        {
            get { return GetValue<bool>(UpdateImagesProperty); }
            set { SetValue(UpdateImagesProperty, value); }
        }
        public static readonly PropertyData UpdateImagesProperty = RegisterProperty(nameof(UpdateImages), typeof(bool), false);

        [ViewModelToModel("Model", "ExecuteWorkflows", Mode = ViewModelToModelMode.Explicit)]
        public bool UseWorkflows
        {
            get { return GetValue<bool>(UseWorkflowsProperty); }
            set { SetValue(UseWorkflowsProperty, value); }
        }
        /// <summary>
        /// Takes its default from the ExecuteWorkflows setting instead of a constant.
        /// </summary>
        public static readonly PropertyData UseWorkflowsProperty = RegisterProperty<VcSettingsViewModel, bool>(x => x.UseWorkflows, () => Properties.Settings.Default.ExecuteWorkflows);

        public bool CanUseWorkflows
        {
            get { return GetValue<bool>(CanUseWorkflowsProperty); }
            set { SetValue(CanUseWorkflowsProperty, value); }
        }
        public static readonly PropertyData CanUseWorkflowsProperty = RegisterProperty("CanUseWorkflows", typeof(bool));

        public FastObservableCollection<ComboBoxViewModel<ILieferStatus>> DeliveryStates { get => GetValue<FastObservableCollection<ComboBoxViewModel<ILieferStatus>>>(DeliveryStatesProperty); }
        public static readonly PropertyData DeliveryStatesProperty = RegisterProperty<VcSettingsViewModel, FastObservableCollection<ComboBoxViewModel<ILieferStatus>>>(x => x.DeliveryStates, () => new FastObservableCollection<ComboBoxViewModel<ILieferStatus>>());


        /// <summary>
        /// Maps to the model's MainByScheduler. It forms a pair with ByMainManuel: SaveAsync checks
        /// this flag first and uses ByMainManuel only when this one does not apply.
        /// </summary>
        [ViewModelToModel("Model", "MainByScheduler", Mode = ViewModelToModelMode.Explicit)]
        public bool ByMainScheduler
        {
            get { return GetValue<bool>(ByMainSchedulerProperty); }
            set { SetValue(ByMainSchedulerProperty, value); }
        }
        public static readonly PropertyData ByMainSchedulerProperty = RegisterProperty(nameof(ByMainScheduler), typeof(bool), false);


        /// <summary>
        /// Has no model mapping. InitializeAsync derives it as the negation of ByMainScheduler, so
        /// right after loading exactly one of the pair is true.
        /// </summary>
        public bool ByMainManuel
        {
            get { return GetValue<bool>(ByMainManuelProperty); }
            set { SetValue(ByMainManuelProperty, value); }
        }
        public static readonly PropertyData ByMainManuelProperty = RegisterProperty(nameof(ByMainManuel), typeof(bool), false);

        public FastObservableCollection<AvailabilityViewModel> Availabilities
        {
            get { return GetValue<FastObservableCollection<AvailabilityViewModel>>(AvailabilitiesProperty); }
        }
        /// <summary>
        /// Each instance gets its own collection, which dispatches its change notifications.
        /// InitAvailabilities fills it, and SaveAsync writes every entry back to the database.
        /// </summary>
        public static readonly PropertyData AvailabilitiesProperty = RegisterProperty<VcSettingsViewModel, FastObservableCollection<AvailabilityViewModel>>(x => x.Availabilities,
            () => new FastObservableCollection<AvailabilityViewModel> { AutomaticallyDispatchChangeNotifications = true });


        public FastObservableCollection<InstalledPluginsViewModel> Plugins
        {
            get { return GetValue<FastObservableCollection<InstalledPluginsViewModel>>(PluginsProperty); }
        }
        public static readonly PropertyData PluginsProperty = RegisterProperty<VcSettingsViewModel, FastObservableCollection<InstalledPluginsViewModel>>(x => x.Plugins,
            () => new FastObservableCollection<InstalledPluginsViewModel>());

        /// <summary>
        /// Created in InitializeAsync. SaveAsync reads its TriggerConfiguration and Trigger, so it
        /// must be set before a full save runs.
        /// </summary>
        public ITriggerConfigurableViewModel CatalogViewModel
        {
            get { return GetValue<ITriggerConfigurableViewModel>(CatalogViewModelProperty); }
            private set { SetValue(CatalogViewModelProperty, value); }
        }
        public static readonly PropertyData CatalogViewModelProperty = RegisterProperty(nameof(CatalogViewModel), typeof(ITriggerConfigurableViewModel));
        public ITriggerConfigurableViewModel QuickSyncViewModel
        {
            get { return GetValue<ITriggerConfigurableViewModel>(QuickSyncViewModelProperty); }
            private set { SetValue(QuickSyncViewModelProperty, value); }
        }
        public static readonly PropertyData QuickSyncViewModelProperty = RegisterProperty(nameof(QuickSyncViewModel), typeof(ITriggerConfigurableViewModel));
        /// <summary>
        /// Assigned in InitializeAsync from the settings wrapper. The ViewModelToModel attributes
        /// refer to this property by the name "Model".
        /// </summary>
        [Model]
        public ISettingsModel Model
        {
            get { return GetValue<ISettingsModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }
        public static readonly PropertyData ModelProperty = RegisterProperty(nameof(Model), typeof(ISettingsModel));

        /// <summary>
        /// Holds the trigger configuration serialized by SerializeTriggerXml, or null after a save
        /// in manual mode. InitializeAsync passes it to the main trigger view model as its initial
        /// data.
        /// </summary>
        [ViewModelToModel("Model", "MainScheduler", Mode = ViewModelToModelMode.Explicit)]
        public string MainScheduler
        {
            get { return GetValue<string>(MainSchedulerProperty); }
            set { SetValue(MainSchedulerProperty, value); }
        }
        public static readonly PropertyData MainSchedulerProperty = RegisterProperty(nameof(MainScheduler), typeof(string));

        [ViewModelToModel("Model", "QuickScheduler", Mode = ViewModelToModelMode.Explicit)]
        public string QuickSyncScheduler
        {
            get { return GetValue<string>(QuickSyncSchedulerProperty); }
            set { SetValue(QuickSyncSchedulerProperty, value); }
        }
        public static readonly PropertyData QuickSyncSchedulerProperty = RegisterProperty(nameof(QuickSyncScheduler), typeof(string));

        /// <summary>
        /// SaveAsync sets it to ByCron or Manuel. The separate stored setting of the same name is
        /// only read by the one-time conversion in InitializeAsync.
        /// </summary>
        [ViewModelToModel("Model", "MainExecutionMode", Mode = ViewModelToModelMode.Explicit)]
        public ExecutionMode MainExecutionMode
        {
            get { return GetValue<ExecutionMode>(MainExecutionModeProperty); }
            set { SetValue(MainExecutionModeProperty, value); }
        }
        public static readonly PropertyData MainExecutionModeProperty = RegisterProperty(nameof(MainExecutionMode), typeof(ExecutionMode));

        /// <summary>
        /// Set to true at the end of InitAvailabilities, which is slightly before InitializeAsync
        /// finishes.
        /// </summary>
        public bool IsLoaded
        {
            get { return GetValue<bool>(IsLoadedProperty); }
            set { SetValue(IsLoadedProperty, value); }
        }
        public static readonly PropertyData IsLoadedProperty = RegisterProperty(nameof(IsLoaded), typeof(bool), false);

        /// <summary>
        /// The first property change after validation was suspended turns validation back on before
        /// the base class handles the change.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
                SuspendValidation = false;

            base.OnPropertyChanged(e);
        }

        protected override async Task InitializeAsync()
        {
            // Model must be assigned before MainScheduler and QuickSyncScheduler are read below,
            // because those properties are mapped from it.
            await Task.Run(() =>
            {
                Settings.Default.Reload();
                Model = this.GetDependencyResolver().Resolve<IApplicationSettingsWrapperService>().GenerateWrapper(Settings.Default);
            });

            // The availability load starts without being awaited, so it runs alongside the trigger
            // setup. It is awaited before _isInitialized is set.
            var availiblity = InitAvailabilities();

            object mainData = null;
            object quickData = null;
            // Only a non-empty string that the trigger service accepts becomes initial data;
            // otherwise null is passed. The service is asked before the emptiness check, so it
            // also receives null or empty strings.
            if (_triggerService.CanHandleTriggerConfiguration(MainScheduler) && !string.IsNullOrEmpty(MainScheduler))
            {
                mainData = MainScheduler;
            }
            if (_triggerService.CanHandleTriggerConfiguration(QuickSyncScheduler) && !string.IsNullOrEmpty(QuickSyncScheduler))
            {
                quickData = QuickSyncScheduler;
            }
            // One action is shared by both trigger view models. It reads the tenant database, the
            // tenant id and the user logon from _loginManager each time it is invoked, not when
            // the lambda is created.
            var addDataFunc = new Action<ITriggerData>(x =>
            {
                x
                    .Add("Tenant", _loginManager.LogtinTenant.DB)
                    .Add("JobDataTenantId", _loginManager.LogtinTenant.MandantID)
                    .Add("UserId", _loginManager.LogtinUser.LogOn);
            });
            // The doubled braces are escapes and there are no format arguments, so the trigger
            // name is the literal text "ArticleDataTrigger_{tenant}" with the placeholder kept as
            // text.
            CatalogViewModel = _triggerService
                .CreateTriggerViewModel(_triggerService.CreateTriggerIdentity(string.Format("ArticleDataTrigger_{{tenant}}"), "SupplyConnectImporter"),
                    _triggerService.CreateJobIdentity("ArticleDataJob", "SupplyConnectImporter"), true,
                    addDataFunc, mainData);
            // Follows the same pattern, with the literal name "StockDataTrigger_{tenant}" and the
            // job "QuickSyncJob", in the same "SupplyConnectImporter" group.
            QuickSyncViewModel = _triggerService
                .CreateTriggerViewModel(_triggerService.CreateTriggerIdentity(string.Format("StockDataTrigger_{{tenant}}"), "SupplyConnectImporter"),
                    _triggerService.CreateJobIdentity("QuickSyncJob", "SupplyConnectImporter"), true,
                    addDataFunc, quickData);
            // A stored mode other than Resetet is turned into the ByMainScheduler flag once, then
            // the setting is set to Resetet and saved. Later loads skip this block and use the
            // MainByScheduler setting instead.
            if (Settings.Default.MainExecutionMode != ExecutionMode.Resetet)
            {
                // A stored ByCron becomes true. Any other non-Resetet value, such as Manuel,
                // becomes false.
                ByMainScheduler = Settings.Default.MainExecutionMode == ExecutionMode.ByCron;
                Settings.Default.MainExecutionMode = ExecutionMode.Resetet;
                Settings.Default.Save();
            }
            CatalogDataExchangeActive = true;
            CanUseWorkflows = true;

            // Derived after the conversion above, so it reflects the final value of
            // ByMainScheduler.
            ByMainManuel = !ByMainScheduler;

            await availiblity;
            _isInitialized = true;
            // Cleared last so that the property assignments made during initialization do not
            // count as user edits.
            IsDirty = false;
        }

        /// <summary>
        /// Opens a context and a unit of work, then reads the default availabilities. Each token
        /// becomes an AvailabilityViewModel built from its mapping, model and enabled flag, with
        /// any remaining constructor parameters resolved by the type factory.
        /// </summary>
        private async Task InitAvailabilities()
        {
            var typefactory = this.GetTypeFactory();
            using (var context = await this.GetDependencyResolver().Resolve<IScContextFactory>().CreateAsync())
            {
                using (var uow = new UnitOfWork<VcDbContext>(context))
                {
                    var repository = uow.GetRepository<IAvailabilityRepository>();
                    var result = await repository.GetDefaultAvailabilitiesAsync();
                    Availabilities.AddItems(result.Tokens
                        .Select(x => typefactory.CreateInstanceWithParametersAndAutoCompletion<AvailabilityViewModel>(x.Mapping.Mapping, x.Model, x.Mapping.IsEnabled)));
                    // ToArray copies the unused mappings into an array, so they are still
                    // available after the context is disposed.
                    _availiblities = result.UnusedMappings.ToArray();
                }
            }
            IsLoaded = true;
        }

        protected override async Task<bool> SaveAsync()
        {
            // Because CancellationToken.None is used, the trigger save and delete calls below
            // cannot be cancelled.
            var cancellationToken = CancellationToken.None;
            // Before initialization, the trigger view models and _availiblities are not set, so
            // only the base save runs.
            if (!_isInitialized) return await base.SaveAsync().ConfigureAwait(false);
            try
            {

                using (var context = this.GetDependencyResolver().Resolve<IScContextFactory>().Create())
                {
                    using (var uow = new UnitOfWork<VcDbContext>(context))
                    {
                        var repository = uow.GetRepository<IAvailabilityRepository>();

                        // Each unused mapping from the initial load is attached to this new
                        // context. Visible rows flagged IsNew are then added and all other rows
                        // are updated.
                        foreach (var availiblity in _availiblities)
                        {
                            repository.Attach(availiblity);
                        }
                        foreach (var availability in Availabilities)
                        {
                            if (availability.IsNew)
                            {
                                repository.Add(availability.Model);
                            }
                            else
                            {
                                repository.Update(availability.Model);
                            }
                        }
                        // The database save is started here but awaited only at the end. A
                        // database failure therefore surfaces after the settings and triggers have
                        // already been saved, and the catch block reports it.
                        var tskAvailability = uow.SaveChangesAsync();


                        var mainConfig = CatalogViewModel.TriggerConfiguration;
                        var quickConfig = QuickSyncViewModel.TriggerConfiguration;

                        var mainTriggerData = _triggerService.SerializeTriggerXml(mainConfig);
                        var quickTriggerData = _triggerService.SerializeTriggerXml(quickConfig);

                        // There are three cases. If ByMainScheduler is true and the XML is
                        // non-empty, the mode becomes ByCron and the XML is stored. If
                        // ByMainManuel is true, the mode becomes Manuel and the scheduler is
                        // cleared. If ByMainScheduler is true but the XML is empty while
                        // ByMainManuel is false, both values stay unchanged.
                        if (ByMainScheduler && !string.IsNullOrEmpty(mainTriggerData))
                        {
                            MainScheduler = mainTriggerData;
                            MainExecutionMode = ExecutionMode.ByCron;
                        }
                        else if (ByMainManuel)
                        {
                            MainExecutionMode = ExecutionMode.Manuel;
                            MainScheduler = null;
                        }

                        // The quick-sync scheduler is overwritten every time, even when the
                        // serialized string is empty.
                        QuickSyncScheduler = quickTriggerData;

                        // The Explicit-mapped values, including the scheduler strings set just
                        // above, reach Model only through this call. It must run before Model.Save
                        // for them to be saved.
                        UpdateExplicitViewModelToModelMappings();

                        Model.Save();
                        var triggerMain = CatalogViewModel.Trigger;
                        var triggerQuick = QuickSyncViewModel.Trigger;
                        // When Enabled is true, the main trigger is saved only in scheduler mode
                        // and deleted otherwise, and the quick-sync trigger is always saved. When
                        // Enabled is false, both triggers are deleted.
                        if (Enabled)
                        {
                            if (ByMainScheduler)
                                await triggerMain.SaveAsync(cancellationToken).ConfigureAwait(false);
                            else
                                await triggerMain.DeleteAsync(cancellationToken).ConfigureAwait(false);

                            await triggerQuick.SaveAsync(cancellationToken).ConfigureAwait(false);
                        }
                        else
                        {
                            await triggerMain.DeleteAsync(cancellationToken).ConfigureAwait(false);
                            await triggerQuick.DeleteAsync(cancellationToken).ConfigureAwait(false);
                        }

                        // IsDirty is cleared before the pending database save is awaited. If that
                        // save throws, the method still returns false.
                        IsDirty = false;

                        await tskAvailability.ConfigureAwait(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the save path is logged and the method returns false. The
                // flattened text fills the {0} placeholder, and the exception itself is also
                // passed to the logger.
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Setzen der Trigger. Message: {0}", ex, ex.Flatten());
                return false;
            }
            return true;
        }
    }
}
