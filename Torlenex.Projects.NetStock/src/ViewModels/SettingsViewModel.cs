namespace Torlenex.Projects.NetStock.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;

    using Catel;
    using Catel.Collections;
    using Catel.Data;
    using Catel.IoC;
    using Catel.MVVM;
    using Catel.Reflection;
    using Catel.Services;

    using Common.Logging;

    using Torlenex.Core.Database;
    using Torlenex.Core.Mvvm.Converters;
    using Torlenex.Core.Services;
    using Torlenex.Core.Services.Model;
    using Torlenex.Core.TriggerManagement;
    using Torlenex.JTLWawi;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Services;
    using Torlenex.Mvvm;
    using Torlenex.Utils;
    using Torlenex.Utils.Logging;
    using Torlenex.Utils.Service;

    internal class SettingsViewModel : PluginSettingsViewModel
    {
        #region  Private fields

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        private readonly ILanguageService _languageService;

        private readonly ILoginManager _loginManager;

        private readonly IMessageService _messageService;

        private readonly IOpenFileService _openFileService;

        private readonly ITriggerService _triggerService;

        private ICommand _downloadNetStockClientCommand;
        private ICommand _selectFolderCommand;

        #endregion

        #region  Constructors

        public SettingsViewModel(
            ILanguageService languageService, 
            ILoginManager loginManager, 
            ITriggerService triggerService, 
            IOpenFileService openFileService, 
            IMessageService messageService,
            IJtlWawiDatabaseService jtlWawiDatabaseService)
            : base("Allgemein")
        {
            _languageService = languageService;
            _loginManager = loginManager;
            _triggerService = triggerService;
            _openFileService = openFileService;
            _messageService = messageService;
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        #endregion

        #region Properties

        [Model]
        public ISettingsModel Model
        {
            get => GetValue<ISettingsModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public FastObservableCollection<ComboBoxViewModel<IBenutzer>> AvailableJtlUsers => GetValue<FastObservableCollection<ComboBoxViewModel<IBenutzer>>>(AvailableJtlUsersProperty);

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.DefaultUser), ConverterType = typeof(UserConverter), AdditionalConstructorArgs = new object[] { nameof(AvailableJtlUsers) }, Mode = ViewModelToModelMode.Explicit)]
        public ComboBoxViewModel<IBenutzer> SelectedUser
        {
            get => GetValue<ComboBoxViewModel<IBenutzer>>(SelectedUserProperty);
            set => SetValue(SelectedUserProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.SupersessionsEntityField), ConverterType = typeof(EntityAdditionalFieldConverter<SettingsViewModel>), AdditionalConstructorArgs = new object[] { nameof(AvailableSupersessionAttributes) }, Mode = ViewModelToModelMode.Explicit)]
        public ComboBoxViewModel<IEntityAdditionalField> SelectedSupersessionAttribute
        {
            get => GetValue<ComboBoxViewModel<IEntityAdditionalField>>(SelectedSupersessionAttributeProperty);
            set => SetValue(SelectedSupersessionAttributeProperty, value);
        }

        public FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>> AvailableSupersessionAttributes => GetValue<FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(AvailableSupersessionAttributesProperty);

        public FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>> AvailableEolAttributes => GetValue<FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(AvailableEolAttributesProperty);

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.EndOfLifeEntityField), ConverterType = typeof(EntityAdditionalFieldConverter<SettingsViewModel>), AdditionalConstructorArgs = new object[] { nameof(AvailableEolAttributes) }, Mode = ViewModelToModelMode.Explicit)]
        public ComboBoxViewModel<IEntityAdditionalField> SelectedEolAttribute
        {
            get => GetValue<ComboBoxViewModel<IEntityAdditionalField>>(SelectedEolAttributeProperty);
            set => SetValue(SelectedEolAttributeProperty, value);
        }

        public bool IsLicensed => LicenseCache.License is not null;

        public string Version
        {
            get
            {
                var version = "V";
                var semVersion = GetType().GetAssemblyEx().AssemblyInformationalSemVersion();

                if(semVersion.IsPrerelease)
                {
                    version += "-R";
                }

                return semVersion.ToString(version);
            }
        }

        public bool CanChange
        {
            get => GetValue<bool>(CanChangeProperty);
            set => SetValue(CanChangeProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.Enabled))]
        public bool Enabled
        {
            get => GetValue<bool>(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.ImportEnabled), Mode = ViewModelToModelMode.Explicit)]
        public bool ImportEnabled
        {
            get => GetValue<bool>(ImportEnabledProperty);
            set => SetValue(ImportEnabledProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.ExportEnabled), Mode = ViewModelToModelMode.Explicit)]
        public bool ExportEnabled
        {
            get => GetValue<bool>(ExportEnabledProperty);
            set => SetValue(ExportEnabledProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.OnlyPayed), Mode = ViewModelToModelMode.Explicit)]
        public bool OnlyPayed
        {
            get => GetValue<bool>(OnlyPayedProperty);
            set => SetValue(OnlyPayedProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.GetStocksForAllArticles), Mode = ViewModelToModelMode.Explicit)]
        public bool AllArticles
        {
            get => GetValue<bool>(AllArticlesProperty);
            set => SetValue(AllArticlesProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.ZeroDeliveryDays), Mode = ViewModelToModelMode.Explicit)]
        public bool ZeroDeliveryDays
        {
            get => GetValue<bool>(ZeroDeliveryDaysProperty);
            set => SetValue(ZeroDeliveryDaysProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.UseVersandGewicht), Mode = ViewModelToModelMode.Explicit)]
        public bool UseVersandGewicht
        {
            get => GetValue<bool>(UseVersandGewichtProperty);
            set => SetValue(UseVersandGewichtProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.PoDateFromPosition), Mode = ViewModelToModelMode.Explicit)]
        public bool PoDateFromPos
        {
            get => GetValue<bool>(PoDateFromPosProperty);
            set => SetValue(PoDateFromPosProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.UploadAfterExport), Mode = ViewModelToModelMode.Explicit)]
        public bool UploadAfterExport
        {
            get => GetValue<bool>(UploadAfterExportProperty);
            set => SetValue(UploadAfterExportProperty, value);
        }

        public ITriggerConfigurableViewModel ExportTriggerViewModel
        {
            get => GetValue<ITriggerConfigurableViewModel>(ExportTriggerViewModelProperty);
            private set => SetValue(ExportTriggerViewModelProperty, value);
        }

        public ITriggerConfigurableViewModel ImportTriggerViewModel
        {
            get => GetValue<ITriggerConfigurableViewModel>(ImportTriggerViewModelProperty);
            private set => SetValue(ImportTriggerViewModelProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.ImportScheduler), Mode = ViewModelToModelMode.Explicit)]
        public string ImportSchedulerConfig
        {
            get => GetValue<string>(ImportSchedulerConfigProperty);
            set => SetValue(ImportSchedulerConfigProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.NetStockDirectory), Mode = ViewModelToModelMode.Explicit)]
        public string Directory
        {
            get => GetValue<string>(DirectoryProperty);
            set => SetValue(DirectoryProperty, value);
        }

        public ICommand SelectFolderCommand => _selectFolderCommand ??= new TaskCommand(OnSelectFolderCommandExecute);

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.ExportScheduler), Mode = ViewModelToModelMode.Explicit)]
        public string ExportSchedulerConfig
        {
            get => GetValue<string>(ExportSchedulerConfigProperty);
            set => SetValue(ExportSchedulerConfigProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.ImportResult), Mode = ViewModelToModelMode.Explicit)]
        public bool ImportResult
        {
            get => GetValue<bool>(ImportResultProperty);
            set => SetValue(ImportResultProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.OnPurchaseList), Mode = ViewModelToModelMode.Explicit)]
        public bool OnPurchaseList
        {
            get => GetValue<bool>(OnPurchaseListProperty);
            set => SetValue(OnPurchaseListProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.OnOpenSupplierOrder), Mode = ViewModelToModelMode.Explicit)]
        public bool OnOpenSupplierOrder
        {
            get => GetValue<bool>(OnOpenSupplierOrderProperty);
            set => SetValue(OnOpenSupplierOrderProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.OnReleasedSupplierOrder), Mode = ViewModelToModelMode.Explicit)]
        public bool OnReleasedSupplierOrder
        {
            get => GetValue<bool>(OnReleasedSupplierOrderProperty);
            set => SetValue(OnReleasedSupplierOrderProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.NextIncludeHistoryExport), Mode = ViewModelToModelMode.Explicit)]
        public bool NextUploadWithHistory
        {
            get => GetValue<bool>(NextUploadWithHistoryProperty);
            set => SetValue(NextUploadWithHistoryProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.EnableGetFiles), Mode = ViewModelToModelMode.Explicit)]
        public bool EnableGetFiles
        {
            get => GetValue<bool>(EnableGetFilesProperty);
            set => SetValue(EnableGetFilesProperty, value);
        }

        public ICommand DownloadNetStockClientCommand => _downloadNetStockClientCommand ??= new Command(OnDownloadNetStockClientCommandExecute);

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.NetStockPrefix), Mode = ViewModelToModelMode.Explicit)]
        public string NetStockPrefix
        {
            get => GetValue<string>(NetStockPrefixProperty);
            private set => SetValue(NetStockPrefixProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.Debugging), Mode = ViewModelToModelMode.Explicit)]
        public bool Debugging
        {
            get => GetValue<bool>(DebuggingProperty);
            set => SetValue(DebuggingProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.GroupByNetStockOrderId), Mode = ViewModelToModelMode.Explicit)]
        public bool GroupByNetStockOrderId
        {
            get => GetValue<bool>(GroupByNetStockOrderIdProperty);
            set => SetValue(GroupByNetStockOrderIdProperty, value);
        }

        [ViewModelToModel(nameof(Model), nameof(Torlenex.Projects.NetStock.Properties.Settings.Default.ExcludeRetuns), Mode = ViewModelToModelMode.Explicit)]
        public bool ExcludeReturns
        {
            get => GetValue<bool>(ExcludeReturnsProperty);
            set => SetValue(ExcludeReturnsProperty, value);
        }

        #endregion

        #region Methods
        private void OnDownloadNetStockClientCommandExecute()
        {
            this.GetDependencyResolver().Resolve<IProcessService>().StartProcess(_languageService.GetString("NetStock_DownloadUrl"));
        }

        private async Task OnSelectFolderCommandExecute()
        {
            _openFileService.Filter = string.Format(CultureInfo.CurrentUICulture, "NetStockConnector|{0}", "Connector.exe");

            // Select default File
            if (System.IO.Directory.Exists(Directory))
            {
                _openFileService.InitialDirectory = Path.Combine(Directory, "to_netstock");
            }
            else if (System.IO.Directory.Exists(@"c:\netstock"))
            {
                _openFileService.InitialDirectory = @"c:\netstock";
            }

            if (_openFileService.DetermineFile())
            {
                var file = new FileInfo(_openFileService.FileName);

                if (file.Directory != null)
                {
                    var filesInSelectedFolder = file.Directory.GetFiles().Select(x => x.Name).ToArray();
                    if ((decimal)Statics.AdditionalFiles.Except(filesInSelectedFolder).Count() <= Math.Ceiling((decimal)Statics.AdditionalFiles.Length / 2))
                    {
                        Directory = file.Directory.Parent?.FullName;
                    }

                    NetStockPrefix = file.Directory.Parent?.Name;
                }
            }

            await Task.Yield();
        }

        /// <summary>Method to invoke when the Save command is executed.</summary>
                /// <returns><c>true</c> if saving the model was successful; otherwise <c>false</c>.</returns>
        protected override async Task<bool> SaveAsync()
        {
            var exceptions = new List<Exception>();

            // First save view model itself
            await base.SaveAsync();

            if (ExportTriggerViewModel is null)
            {
                return true;
            }

            if (ImportTriggerViewModel is null)
            {
                return true;
            }

            if (Model is null)
            {
                return true;
            }

            var exporttrigger = ExportTriggerViewModel.TriggerConfiguration;
            var importTrigger = ImportTriggerViewModel.TriggerConfiguration;

            var exportTriggerSerialized = _triggerService.SerializeTriggerXml(exporttrigger);
            var importTriggerSerialized = _triggerService.SerializeTriggerXml(importTrigger);

            ImportSchedulerConfig = importTriggerSerialized;
            ExportSchedulerConfig = exportTriggerSerialized;

            UpdateExplicitViewModelToModelMappings();

            var exportTriggerI = ((ISimpleTriggerViewModel)ExportTriggerViewModel).Trigger;
            try
            {
                if (ExportEnabled && Enabled)
                {
                    await exportTriggerI.SaveAsync();
                }
                else
                {
                    await exportTriggerI.DeleteAsync();
                }
            }
            catch(Exception ex)
            {
                exceptions.Add(new(@"Fehler beim Setzen des Export Triggers", ex));
            }

            var importTriggerI = ((ISimpleTriggerViewModel)ImportTriggerViewModel).Trigger;
            try
            {
                if(ImportEnabled && Enabled)
                {
                    await importTriggerI.SaveAsync();
                }
                else
                {
                    await importTriggerI.DeleteAsync();
                }
            }
            catch(Exception ex)
            {
                exceptions.Add(new("Fehler beim Setzen des Import Triggers",ex));
            }

            try
            {
                Model.Save();
            }
            catch(Exception ex)
            {
                exceptions.Add(new("Fehler beim Speichern der Einstellungen", ex));
            }

            if(exceptions.Any())
            {
                await _messageService.ShowErrorAsync("Beim Speichern der NetStock Einstellungen kamm es zu fehlern", "");
                throw logger.ErrorAndCreateException(x => new AggregateException(x, exceptions), "Error on Saving NetStock Settings.");
            }

            return true;
        }

        /// <summary>Method to invoke when initializing the view model.</summary>
                /// <remarks>When specifying a <see cref="ViewModelInitializationMode" /> that executes asynchronous, this method
                /// gets executed on a background thread to prevent the UI from freezing. This means that you cannot directly
                /// update the UI in this method. For this purpose, use the <see cref="Catel.Threading.Dispatcher" /> class.</remarks>
        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync().ConfigureAwait(false);

            Torlenex.Projects.NetStock.Properties.Settings.Default.Reload();

            using(var db = _jtlWawiDatabaseService.GetElementByLogtinTenant<IMainServiceV2>())
            {
                var cmbUsers = new List<ComboBoxViewModel<IBenutzer>>();
                foreach(var user in db.Benutzer.AsQueryable())
                {
                    cmbUsers.Add((ComboBoxViewModel<IBenutzer>)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(typeof(ComboBoxViewModel<IBenutzer>), user.Name, user));
                }

                AvailableJtlUsers.Clear();
                AvailableJtlUsers.AddItems(cmbUsers);
            }

            var additionalFields = await this.GetDependencyResolver().Resolve<IEntityAdditionalFieldService>().GetAvailableFieldsAsync(_loginManager.LogtinTenant, EntityType.Product, entityAdditionalFieldTypes: new[] { EntityAdditionalFieldType.OwnField, EntityAdditionalFieldType.FunctionAttribute }).ConfigureAwait(false);
            AvailableSupersessionAttributes.AddItems(additionalFields.Where(x => x.TypeCode == TypeCode.String).Select(x => new ComboBoxViewModel<IEntityAdditionalField>(x.DisplayName, x)));
            AvailableEolAttributes.AddItems(additionalFields.Where(x => x.TypeCode == TypeCode.Boolean).Select(x => new ComboBoxViewModel<IEntityAdditionalField>(x.DisplayName, x)));

            Model = this.GetDependencyResolver().Resolve<IApplicationSettingsWrapperService>().GenerateWrapper(Torlenex.Projects.NetStock.Properties.Settings.Default);

            // serialized Configs
            object? im = null;
            if(_triggerService.CanHandleTriggerConfiguration(ImportSchedulerConfig) && !string.IsNullOrEmpty(ImportSchedulerConfig))
            {
                im = ImportSchedulerConfig;
            }

            object? em = null;
            if(_triggerService.CanHandleTriggerConfiguration(ExportSchedulerConfig) && !string.IsNullOrEmpty(ExportSchedulerConfig))
            {
                em = ExportSchedulerConfig;
            }

            // add the current user, tenant and debugger flag as trigger data
            void DataAction(ITriggerData x)
            {
                var launchDebugger = false;
#if DEBUG
                launchDebugger = true;
#endif
                x.Add("UserId", _loginManager.LogtinUser.LogOn);
                x.Add("Tenant", _loginManager.LogtinTenant.DB);
                x.Add("LaunchDebugger", launchDebugger);
            }

            // Export TriggerViewModel
            ExportTriggerViewModel = _triggerService.CreateTriggerViewModel<NetStockExportProcessingAddIn>(
                _triggerService.CreateTriggerIdentity(string.Format(CultureInfo.CurrentCulture, "NetStockExportTrigger_{0}", _loginManager.LogtinTenant.DB), "NetStock"),
                _triggerService.CreateJobIdentity("NetStockExportController", "NetStock"),
                true,
                DataAction,
                em,
                _loginManager.LogtinTenant
            );
            
            // Import TriggerViewModel
            ImportTriggerViewModel = _triggerService.CreateTriggerViewModel<NetStockImportProcessingAddIn>(
                _triggerService.CreateTriggerIdentity(string.Format(CultureInfo.CurrentCulture, "NetStockImportTrigger_{0}",_loginManager.LogtinTenant.DB), "NetStock"),
                _triggerService.CreateJobIdentity("NetStockImportController","NetStock"),
                DataAction,
                im,
                _loginManager.LogtinTenant
                );
        }

        #endregion

        #region  Registered properties

        /// <summary>
        /// Register the Enabled property so it is known in the class.
        /// </summary>
        public static readonly PropertyData EnabledProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.Enabled);

        /// <summary>
        /// Register the ExportTriggerViewModel property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ExportTriggerViewModelProperty =
            RegisterProperty<SettingsViewModel, ITriggerConfigurableViewModel>(x => x.ExportTriggerViewModel);

        /// <summary>
        /// Register the Model property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModelProperty =
            RegisterProperty<SettingsViewModel, ISettingsModel>(x => x.Model);

        /// <summary>
        /// Register the ImportSchedulerConfig property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ImportSchedulerConfigProperty =
            RegisterProperty<SettingsViewModel, string>(x => x.ImportSchedulerConfig);

        /// <summary>
        /// Register the CanChange property so it is known in the class.
        /// </summary>
        public static readonly PropertyData CanChangeProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.CanChange);

        /// <summary>
        /// Register the Directory property so it is known in the class.
        /// </summary>
        public static readonly PropertyData DirectoryProperty = RegisterProperty<SettingsViewModel, string>(x => x.Directory);

        /// <summary>
        /// Register the AvailableJtlUsers property so it is known in the class.
        /// </summary>
        public static readonly PropertyData AvailableJtlUsersProperty = RegisterProperty<SettingsViewModel, FastObservableCollection<ComboBoxViewModel<IBenutzer>>>(x => x.AvailableJtlUsers, () => new FastObservableCollection<ComboBoxViewModel<IBenutzer>>());

        /// <summary>
        /// Register the SelectedUser property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedUserProperty = RegisterProperty<SettingsViewModel, ComboBoxViewModel<IBenutzer>>(x => x.SelectedUser);

        /// <summary>
        /// Register the ImportTriggerViewModel property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ImportTriggerViewModelProperty =
            RegisterProperty<SettingsViewModel, ITriggerConfigurableViewModel>(x => x.ImportTriggerViewModel);

        /// <summary>
        /// Register the ExportSchedulerConfig property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ExportSchedulerConfigProperty =
            RegisterProperty<SettingsViewModel, string>(x => x.ExportSchedulerConfig);

        /// <summary>
        /// Register the ImportEnabled property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ImportEnabledProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.ImportEnabled);

        /// <summary>
        /// Register the ExportEnabled property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ExportEnabledProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.ExportEnabled);

        /// <summary>
        /// Register the ImportResult property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ImportResultProperty = RegisterProperty<SettingsViewModel, bool>(x => x.ImportResult);

        /// <summary>
        /// Register the OnPurchaseList property so it is known in the class.
        /// </summary>
        public static readonly PropertyData OnPurchaseListProperty = RegisterProperty<SettingsViewModel, bool>(x => x.OnPurchaseList);

        /// <summary>
        /// Register the OnOpenSupplierOrder property so it is known in the class.
        /// </summary>
        public static readonly PropertyData OnOpenSupplierOrderProperty = RegisterProperty<SettingsViewModel, bool>(x => x.OnOpenSupplierOrder);

        /// <summary>
        /// Register the OnReleasedSupplierOrder property so it is known in the class.
        /// </summary>
        public static readonly PropertyData OnReleasedSupplierOrderProperty = RegisterProperty<SettingsViewModel, bool>(x => x.OnReleasedSupplierOrder);

        /// <summary>
        /// Register the NextUploadWithHistory property so it is known in the class.
        /// </summary>
        public static readonly PropertyData NextUploadWithHistoryProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.NextUploadWithHistory);

        private static readonly ILog logger = LogManager.GetLogger<SettingsViewModel>();

        /// <summary>
        /// Register the EnableGetFiles property so it is known in the class.
        /// </summary>
        public static readonly PropertyData EnableGetFilesProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.EnableGetFiles);

        /// <summary>
        /// Register the UploadAfterExport property so it is known in the class.
        /// </summary>
        public static readonly PropertyData UploadAfterExportProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.UploadAfterExport);

        public static readonly PropertyData GroupByNetStockOrderIdProperty = RegisterProperty<SettingsViewModel, bool>(x => x.GroupByNetStockOrderId);

        public static readonly PropertyData NetStockPrefixProperty = RegisterProperty<SettingsViewModel, string>(x => x.NetStockPrefix);

        public static readonly PropertyData DebuggingProperty = RegisterProperty<SettingsViewModel, bool>(x => x.Debugging);

        public static readonly PropertyData OnlyPayedProperty =
            RegisterProperty<SettingsViewModel, bool>(model => model.OnlyPayed);

        public static readonly PropertyData ZeroDeliveryDaysProperty =
            RegisterProperty<SettingsViewModel, bool>(model => model.ZeroDeliveryDays);

        /// <summary>
        /// Register the PoDateFromPos property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PoDateFromPosProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.PoDateFromPos);

        /// <summary>
        /// Register the SelectedSupersessionAttribute property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedSupersessionAttributeProperty =
            RegisterProperty<SettingsViewModel, ComboBoxViewModel<IEntityAdditionalField>>(x => x.SelectedSupersessionAttribute);

        /// <summary>
        /// Register the AvailableSupersessionAttributes property so it is known in the class.
        /// </summary>
        public static readonly PropertyData AvailableSupersessionAttributesProperty =
            RegisterProperty<SettingsViewModel, FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(x => x.AvailableSupersessionAttributes, () => new FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>());

        /// <summary>
        /// Register the AvailableEolAttributes property so it is known in the class.
        /// </summary>
        public static readonly PropertyData AvailableEolAttributesProperty =
            RegisterProperty<SettingsViewModel, FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(x => x.AvailableEolAttributes, () => new FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>());

        /// <summary>
        /// Register the SelectedEolAttribute property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedEolAttributeProperty =
            RegisterProperty<SettingsViewModel, ComboBoxViewModel<IEntityAdditionalField>>(x => x.SelectedEolAttribute);

        /// <summary>
        /// Register the UseVersandGewicht property so it is known in the class.
        /// </summary>
        public static readonly PropertyData UseVersandGewichtProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.UseVersandGewicht);

        public static readonly PropertyData ExcludeReturnsProperty =
            RegisterProperty<SettingsViewModel, bool>(model => model.ExcludeReturns);

        /// <summary>
        /// Register the AllArticles property so it is known in the class.
        /// </summary>
        public static readonly PropertyData AllArticlesProperty =
            RegisterProperty<SettingsViewModel, bool>(x => x.AllArticles);

        #endregion

        private class UserConverter : Torlenex.Mvvm.ComboBoxViewModelCollectionToItemConverter<IBenutzer, int, SettingsViewModel>
        {
            public UserConverter(string[] propertyNames, string collectionName)
                : base(propertyNames, collectionName)
            {
            }

            protected override int FetchIdentifier(IBenutzer? item)
            {
                if(item == null)
                {
                    return 0;
                }

                return item.BenutzerId;
            }
        }
    }
}
