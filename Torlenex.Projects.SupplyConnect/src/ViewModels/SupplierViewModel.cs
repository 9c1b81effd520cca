/*
 * Backs a supplier edit dialog. It wraps a SupplierModel, builds the settings tabs, runs a
 * connection test through the source plugin, and saves or cancels everything as a unit. The
 * constructor fills status text from the model and from cached job info. Unless the instance is a
 * list item, it also stamps the plugin identity and adds the fixed tabs. InitializeAsync then
 * acquires management on the model, creates the plugin's settings view model and extra tabs, and
 * runs the connection test once. One VendorSessionHelper instance is shared with every tab and the
 * plugin, carrying the name, validation state, categories and capabilities.
 */
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Torlenex.Core.ViewModels;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Helpers;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.SupplierTab;
using Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels;
using Torlenex.Projects.SupplyConnect.ViewModels.Converter;

namespace Torlenex.Projects.SupplyConnect.ViewModels {
  /// <summary>
  /// All observable state lives in Catel registered properties. With the flags set in the
  /// constructor, each setter raises change notifications and requeries commands.
  /// </summary>
  internal sealed class SupplierViewModel : ViewModelBase, IFixedDialogWindow, IOkCancelModeViewModel {
    public static readonly PropertyData ModelProperty =
      RegisterProperty<SupplierViewModel, Data.SupplierModel>(x => x.Model);


    /// <summary>
    /// The field name differs from the property it backs, ConnectionSuccess; the getter and setter
    /// of ConnectionSuccess must keep using this field.
    /// </summary>
    public static readonly PropertyData VeloConnectionSuccessProperty =
      RegisterProperty<SupplierViewModel, bool>(x => x.ConnectionSuccess);


    public static readonly PropertyData DataErrorProperty =
      RegisterProperty<SupplierViewModel, string>(x => x.DataError);


    public static readonly PropertyData CategorySubLevelGenerationPatternProperty =
      RegisterProperty<SupplierViewModel, string>(x => x.CategorySubLevelGenerationPattern);

    private static readonly ILog logger = LogManager.GetLogger(typeof(SupplierViewModel));

    private readonly ILanguageService _languageService;

    /// <summary>Register the Supplier property so it is known in the class.</summary>
    public static readonly PropertyData SupplierProperty =
      RegisterProperty<SupplierViewModel, ILieferant>(x => x.Supplier);


    public static readonly PropertyData SelectedTabProperty =
       RegisterProperty<SupplierViewModel, TabBaseViewModel>(x => x.SelectedTab);


    /// <summary>
    /// The factory gives each instance its own collection with automatic dispatch of change
    /// notifications. This matters because InitializeAsync inserts plugin tabs after
    /// ConfigureAwait(false) continuations, which may run off the UI thread.
    /// </summary>
    public static readonly PropertyData TabsProperty =
      RegisterProperty<SupplierViewModel, FastObservableCollection<TabBaseViewModel>>(x => x.Tabs, () => new FastObservableCollection<TabBaseViewModel> { AutomaticallyDispatchChangeNotifications = true });

    /// <summary>
    /// Opens an existing model without plugin information. ProviderName falls back to the
    /// placeholder, IsEnabled stays false, and since listItem is false the model's
    /// VendorSourcePluginId is set to Guid.Empty and the fixed tabs are built.
    /// </summary>
    public SupplierViewModel(Data.SupplierModel model, [NotNull] ILanguageService languageService)
      : this(null, model, false, languageService) {
    }

    /// <summary>
    /// Starts a new supplier for the given plugin with a fresh SupplierModel and full tab setup.
    /// </summary>
    public SupplierViewModel(IPluginInformation<ISupplyConnectorSourcePlugin> sourcePlugin,
      [NotNull] ILanguageService languageService)
      : this(sourcePlugin, new Data.SupplierModel(), false, languageService) {
    }


    public static readonly PropertyData SourceSettingProperty = RegisterProperty<SupplierViewModel, PluginSourceBaseViewModel>(model => model.SourceSetting, (PluginSourceBaseViewModel)null);
    private readonly VendorSessionHelper _vendorSessionHelper = new VendorSessionHelper();
    private readonly ISupplyConnectorSourcePlugin _sourcePlugin;

    /// <summary>
    /// With listItem true, plugin stamping and tab creation are skipped, so the instance only
    /// carries status text for display in a list. The model must not be null, because its feature
    /// map is read before anything else.
    /// </summary>
    public SupplierViewModel(IPluginInformation<ISupplyConnectorSourcePlugin> sourcePlugin,
      Data.SupplierModel model, bool listItem, ILanguageService languageService) {
      _sourcePlugin = sourcePlugin?.Plugin;
      _vendorSessionHelper.SourcePlugin = sourcePlugin?.Plugin;
      ProviderName = sourcePlugin?.Plugin?.Name ?? "<Unbekannt>";
      IsEnabled = sourcePlugin?.IsLicensed ?? false;

      ValidateModelsOnInitialization = false;
      AutomaticallyValidateOnPropertyChanged = true;
      InvalidateCommandsOnPropertyChanged = true;
      DispatchPropertyChangedEvent = true;
      _languageService = languageService;

      var plugin = sourcePlugin?.Plugin;
      // The feature map is filled from the plugin only when the model has none, so a stored map is
      // kept as is.
      if (string.IsNullOrEmpty(model.SupportedSourceFeatureMap) && plugin !=null)
        model.SupportedSourceFeatureMap = SupplyConnectFeature.ToJson(plugin.SupportedSourceFeatures);
      Model = model;
      if (!listItem) {
        // The plugin identity is stamped on the model; without a plugin this becomes Guid.Empty.
        Model.VendorSourcePluginId = plugin?.Identity ?? Guid.Empty;
        InitPre();
      }
      var sbLastState = new StringBuilder();
      var sbLastTooltip = new StringBuilder();
      // LastDuration is stored in ticks. For example, 600000000 ticks become a one-minute
      // TimeSpan, shown as 0:01:00 with format g. A non-empty LastError selects the failure text
      // and also fills the tooltip.
      if (Model.LastImport.HasValue==true) {
        var duration = TimeSpan.FromTicks(Model.LastDuration.GetValueOrDefault());
        if (string.IsNullOrEmpty(Model.LastError)) {
          sbLastState.AppendFormat(CultureInfo.CurrentUICulture, "Am {0:F} in {1:g} Erfolgreich", Model.LastImport.Value.ToLocalTime(), duration);
        } else {
          sbLastState.AppendFormat(CultureInfo.CurrentUICulture, "Am {0:F} in {1:g} Fehlerhaft", Model.LastImport.Value.ToLocalTime(), duration);
          sbLastTooltip.AppendFormat(CultureInfo.CurrentUICulture, "Fehler: {0}", Model.LastError);
        }
      }
      LastState = sbLastState.ToString();
      LastStateTooltip = sbLastTooltip.ToString();
      // Empty builders become null, so bindings see no value rather than an empty string.
      if (string.IsNullOrEmpty(LastState))
        LastState = null;
      if (string.IsNullOrEmpty(LastStateTooltip))
        LastStateTooltip = null;

      // Job figures come from the cached entry for this supplier id. Missing times become empty
      // strings, and any exception is caught and ignored, leaving these properties unset.
      try {
        if (model != null) {
          var runningJobs = new RunningJobs();
          var info = runningJobs.GetCachedSupplier(model.Id);
          LastRun = info.LastRun.HasValue ? info.LastRun.Value.ToString("HH:mm:ss dd.MM.yy") : string.Empty;
          LastEOLs = info.TotalEOLItems.ToString();
          LastItems = info.LastUpdatedItems.ToString();
          LastDurration = info.LastDurration.HasValue ? info.LastDurration.Value.ToString("g") : string.Empty;
          RunningSince = info.RunningSince.HasValue ? info.RunningSince.Value.ToString("HH:mm:ss dd.MM.yy") : string.Empty;
        }
        else {
          RunningSince = "NULL";
        }
      } catch (Exception) {
      }
    }


    public static readonly PropertyData IsEnabledProperty =
     RegisterProperty<SupplierViewModel, bool>(x => x.IsEnabled, false);
    public bool IsEnabled {
      get { return GetValue<bool>(IsEnabledProperty); }
      set { SetValue(IsEnabledProperty, value); }
    }

    public string ProviderName { get; }

    /// <summary>
    /// Marks the model for Catel, so the ViewModelToModel mappings below resolve against it. The
    /// private setter is used only by the constructor.
    /// </summary>
    [Model]
    public Data.SupplierModel Model {
      get { return GetValue<Data.SupplierModel>(ModelProperty); }
      private set {
        SetValue(ModelProperty, value);
      }
    }


    public static readonly PropertyData DummyProperty =
      RegisterProperty<SupplierViewModel, string>(x => x.Dummy);
    public string Dummy {
      get { return GetValue<string>(DummyProperty); }
      set { SetValue(DummyProperty, value); }
    }

    /// <summary>Register the DisabledUntil property so it is known in the class.</summary>
    public static readonly PropertyData DisabledUntilProperty =
      RegisterProperty<SupplierViewModel, DateTime?>(x => x.DisabledUntil, null, null, true,
        true);
    /// <summary>
    /// The mapping is Explicit, so the value reaches the model only when SaveAsync calls
    /// UpdateExplicitViewModelToModelMappings.
    /// </summary>
    [ViewModelToModel(nameof(Model), nameof(Data.SupplierModel.DisabledUntil), Mode = ViewModelToModelMode.Explicit)]
    public DateTime? DisabledUntil {
      get { return GetValue<DateTime?>(DisabledUntilProperty); }
      set { SetValue(DisabledUntilProperty, value); }
    }

    public static readonly PropertyData LastStateProperty =
      RegisterProperty<SupplierViewModel, string>(x => x.LastState);
    public string LastState {
      get { return GetValue<string>(LastStateProperty); }
      private set { SetValue(LastStateProperty, value); }
    }


    public static readonly PropertyData LastStateTooltipProperty =
      RegisterProperty<SupplierViewModel, string>(x => x.LastStateTooltip);
    public string LastStateTooltip {
      get { return GetValue<string>(LastStateTooltipProperty); }
      set { SetValue(LastStateTooltipProperty, value); }
    }


    public static readonly PropertyData LastRunProperty =
    RegisterProperty<SupplierViewModel, string>(x => x.LastRun);
    public string LastRun {
      get { return GetValue<string>(LastRunProperty); }
      set { SetValue(LastRunProperty, value); }
    }

    public static readonly PropertyData LastEOLsProperty =
    RegisterProperty<SupplierViewModel, string>(x => x.LastEOLs);
    public string LastEOLs {
      get { return GetValue<string>(LastEOLsProperty); }
      set { SetValue(LastEOLsProperty, value); }
    }

    public static readonly PropertyData LastItemsProperty =
    RegisterProperty<SupplierViewModel, string>(x => x.LastItems);
    public string LastItems {
      get { return GetValue<string>(LastItemsProperty); }
      set { SetValue(LastItemsProperty, value); }
    }

    public static readonly PropertyData LastDurrationProperty =
    RegisterProperty<SupplierViewModel, string>(x => x.LastDurration);
    public string LastDurration {
      get { return GetValue<string>(LastDurrationProperty); }
      set { SetValue(LastDurrationProperty, value); }
    }

    public static readonly PropertyData RunningSinceProperty =
      RegisterProperty<SupplierViewModel, string>(x => x.RunningSince);

    public string RunningSince {
      get { return GetValue<string>(RunningSinceProperty); }
      set { SetValue(RunningSinceProperty, value); }
    }

    [ViewModelToModel(nameof(Model), "", Mode = ViewModelToModelMode.Explicit)]
    public string CategorySubLevelGenerationPattern {
      get { return GetValue<string>(CategorySubLevelGenerationPatternProperty); }
      set { SetValue(CategorySubLevelGenerationPatternProperty, value); }
    }

    public bool ConnectionSuccess {
      get { return GetValue<bool>(VeloConnectionSuccessProperty); }
      set { SetValue(VeloConnectionSuccessProperty, value); }
    }

    private ICommand _testCommand;

    /// <summary>
    /// The command is created lazily once and then reused.
    /// </summary>
    public ICommand TestCommand => _testCommand ?? (_testCommand = new TaskCommand(OnTestCommandExecuteAync, OnTestCommandCanExecute));

    private bool OnTestCommandCanExecute() {
      // Enabled only with a plugin and a SourceSetting that validates. A prior failure or unsaved
      // settings changes also count, so a successful, unchanged connection disables retesting. For
      // example, ConnectionSuccess true with IsDirty false gives false.
      return (!ConnectionSuccess || (SourceSetting?.IsDirty ?? false)) && _sourcePlugin != null && SourceSetting?.ValidateViewModel() == true ;
    }

    public string DataError {
      get { return GetValue<string>(DataErrorProperty); }
      set { SetValue(DataErrorProperty, value); }
    }


    /// <summary>
    /// OneWay mapping: the converter turns the model's SupplierId into a supplier here, and changes
    /// to this property are not written back by the mapping.
    /// </summary>
    [ViewModelToModel(nameof(Model), nameof(Data.SupplierModel.SupplierId), ConverterType = typeof(SupplierViewModelToModelMappingsConverter), Mode = ViewModelToModelMode.OneWay)]
    public ILieferant Supplier {
      get { return GetValue<ILieferant>(SupplierProperty); }
      set { SetValue(SupplierProperty, value); }
    }

    public FastObservableCollection<TabBaseViewModel> Tabs
    {
      get { return GetValue<FastObservableCollection<TabBaseViewModel>>(TabsProperty); }
    }

    public TabBaseViewModel SelectedTab {
      get { return GetValue<TabBaseViewModel>(SelectedTabProperty); }
      set { SetValue(SelectedTabProperty, value); }
    }

    public override string Title => _languageService.GetString("SupplierText");

    public PluginSourceBaseViewModel SourceSetting {
      get { return GetValue<PluginSourceBaseViewModel>(SourceSettingProperty); }
      private set { SetValue(SourceSettingProperty, value); }
    }


    public string ProviderCaption => string.Format(_languageService.GetString("ProviderHeader"), ProviderName);
    protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e) {
      // Any property change clears SuspendValidation before the base handler runs, so validation
      // resumes after the first edit.
      if (SuspendValidation) SuspendValidation = false;

      base.OnPropertyChanged(e);
    }

    /// <summary>
    /// Turns off automatic validation and defers it until the first save. It then adds nine tabs in
    /// a fixed order, each sharing the same Model and session helper; PluginViewModel also receives
    /// the source plugin.
    /// </summary>
    private void InitPre() {
      AutomaticallyValidateOnPropertyChanged = false;
      InvalidateCommandsOnPropertyChanged = true;
      DispatchPropertyChangedEvent = true;
      DeferValidationUntilFirstSaveCall = true;
      var typeFactory = this.GetTypeFactory();

      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<WawiInformationViewModel>(Model, _vendorSessionHelper));
      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<MultiSupplierViewModel>(Model, _vendorSessionHelper));
      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<SchedulerViewModel>(Model, _vendorSessionHelper));
      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<AvailabilityMappingsViewModel>(Model, _vendorSessionHelper));
      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<PriceCalculationViewModel>(Model, _vendorSessionHelper));
      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<FilterViewModel>(Model, _vendorSessionHelper));
      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<PluginViewModel>(Model, _vendorSessionHelper, _sourcePlugin));
      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<StorageSettingsViewModel>(Model, _vendorSessionHelper));
      Tabs.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<IgnorePropertiesViewModel>(Model, _vendorSessionHelper));
      // The collection holds the nine tabs just added, so First cannot fail here.
      SelectedTab = Tabs.First();
    }

    protected override async Task InitializeAsync() {
      try {
        // Without a plugin, nothing is set up: SourceSetting stays null and TestCommand stays
        // disabled.
        if (_sourcePlugin != null) {
          _vendorSessionHelper.Name = Model.Name;
          // Management is acquired before the settings view model is built; CancelAsync resets and
          // releases it.
          await Model.AquireManagementAsync(_sourcePlugin).ConfigureAwait(false);
          SourceSetting = _sourcePlugin.CreateSettingsViewModel(Model, _vendorSessionHelper);
          // Sources whose connection cannot be tested are treated as connected and validated right
          // away.
          if (!SourceSetting.IsConnectionTestable) {
            ConnectionSuccess = true;
            _vendorSessionHelper.IsValidated = true;
          }
          var sourceTabs = _sourcePlugin.CreateSettingsTabViewModels(Model,_vendorSessionHelper);
          // Inserting the reversed list at index 2 keeps the plugin's order after the first two
          // fixed tabs. For example, [A, B] becomes B at 2, then A at 2, giving Wawi,
          // MultiSupplier, A, B, Scheduler. Null entries are skipped.
          foreach (var sourceTab in sourceTabs.Reverse())
            if (sourceTab != null)
              Tabs.Insert(2, sourceTab);
          if (SourceSetting != null)
            SourceSetting.PropertyChanged += SourceSettingOnPropertyChanged;
          // Runs the test once at startup. If ConnectionSuccess is already true, no wait indicator
          // is shown.
          await OnTestCommandExecuteAync().ConfigureAwait(false);
        }
      }
      catch (Exception exception) {
        // Any failure during setup is logged as a warning, and the dialog keeps whatever state was
        // reached.
        logger.WarnFormat("Fehler beim Initialisieren", exception);
      }
    }

    private void SourceSettingOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
      // "ParentViewModel" ausschliessen...
      if (string.IsNullOrWhiteSpace(propertyChangedEventArgs.PropertyName) || propertyChangedEventArgs.PropertyName == "ParentViewModel")
        return;
      // Storing a new value makes a property change. Because InvalidateCommandsOnPropertyChanged
      // is on, this requeries TestCommand whenever the plugin settings change.
      Dummy = Guid.NewGuid().ToString();
    }

    private async Task OnTestCommandExecuteAync() {
      // The synchronous test runs on the thread pool, keeping the UI thread free while the plugin
      // connects.
      await Task.Run(OnTestCommandExecute);
    }

    private void OnTestCommandExecute() {
      // The wait indicator is shown only when no successful connection exists yet.
      var pleaseWaitService = this.GetDependencyResolver().Resolve<IPleaseWaitService>();
      if (ConnectionSuccess)
        pleaseWaitService = null;
      pleaseWaitService?.Show();
      try {
        DataError = null;
        IList<SupplierCategory> supplierCategories = new List<SupplierCategory>();
        // Categories are cleared first, so a failed test leaves none from an earlier run.
        _vendorSessionHelper.SupplierCategories = null;
        // The first callback sets the result and validation flag, and supplies a name only if the
        // helper has none. The second callback hides the indicator early and nulls it, so the
        // finally block does not hide it again. The returned value then overwrites
        // ConnectionSuccess.
        ConnectionSuccess = SourceSetting.TestConnection(supplierCategories, (name, success) => {
          if (string.IsNullOrEmpty(_vendorSessionHelper.Name))
            _vendorSessionHelper.Name = name;
          ConnectionSuccess = success;
          _vendorSessionHelper.IsValidated = ConnectionSuccess;
        }, () => {
          pleaseWaitService?.Hide();
          pleaseWaitService = null;
        });
        // Categories are published only when the test returned any; otherwise they stay null.
        if (supplierCategories.Any())
          _vendorSessionHelper.SupplierCategories = supplierCategories.ToArray();
        _vendorSessionHelper.CanFetchProductCatalog = SourceSetting.CanFetchProductCatalog;
        _vendorSessionHelper.CanSearchProducts = SourceSetting.CanSearchProducts;
        if (!ConnectionSuccess)
          DataError = SourceSetting.ErrorMessage;
      }
      catch (Exception exception) {
        // A thrown exception is reported like a failed test.
        DataError = exception.Message;
        ConnectionSuccess = false;
      } finally {
        pleaseWaitService?.Hide();
      }
    }

    /// <summary>
    /// After validation, the first tab with errors is brought to the front.
    /// </summary>
    protected override void OnValidated(IValidationContext validationContext) {
      base.OnValidated(validationContext);
      var tab = Tabs.FirstOrDefault(x => x.HasErrors);
      if (tab != null && SelectedTab != tab)
        SelectedTab = tab;
    }


    /// <summary>
    /// Every tab is validated first, then the dialog itself. The explicit mappings are pushed into
    /// the model, the base save runs, and then each open tab saves. The first failing tab is
    /// selected and false is returned; tabs before it in the last loop have already saved.
    /// </summary>
    protected override async Task<bool> SaveAsync() {
      foreach (var tab in Tabs) {
        var result = tab.ValidateViewModel(true);
        if (!result) {
          SelectedTab = tab;
          return false;
        }
      }
      if (!ValidateViewModel(true))
        return false;
      // This must come before base.SaveAsync so that Explicit mappings such as DisabledUntil reach
      // the model being saved.
      UpdateExplicitViewModelToModelMappings();
      var res = await base.SaveAsync().ConfigureAwait(false);
      if (!res)
        return false;
      foreach (var tab in Tabs) {
        if (tab.IsClosed)
          continue;
        var result = await tab.SaveViewModelAsync();
        if (!result) {
          SelectedTab = tab;
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Pending management changes are reset before management is released, and only then does the
    /// base cancel run.
    /// </summary>
    protected override async Task<bool> CancelAsync() {
      await Model.ResetManagementChangesAsync().ConfigureAwait(false);
      await Model.ReleaseManagementAsync().ConfigureAwait(false);
      return await base.CancelAsync().ConfigureAwait(false);
    }

  }
}
