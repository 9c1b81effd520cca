/*
 * Shows the processing state of one supplier and lets the user start a manual import run for it. A
 * thread-pool timer fires every second until close. Under a lock, each tick re-checks that a
 * licensed source plugin matches the supplier, then maps the start trigger's state to a status
 * entry and to CanExecute. InitializeAsync builds that start trigger together with the job data
 * the run needs, and until it exists, ticks stop after the plugin check. StatusColor follows the
 * chosen status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Threading;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.TriggerManagement;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Services;
using ISourcePlugin = Torlenex.Projects.SupplyConnect.Plugins.ISupplyConnectorSourcePlugin;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class ProcessingVendorViewModel : ViewModelBase
    {
        private static readonly Common.Logging.ILog logger = LogManager.GetLogger(typeof(ProcessingVendorViewModel));
        private readonly ITriggerService _triggerService;
        /// <summary>
        /// Status entries that RefreshState picks from by ProcessingState.
        /// </summary>
        private readonly IEnumerable<ComboBoxViewModel<ProcessingState>> _states;
        private readonly ILoginManager _loginManager;
        private readonly System.Threading.Timer _timer;
        /// <summary>
        /// A tick that finds this lock held returns at once instead of overlapping a refresh that
        /// is still running.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        public ProcessingVendorViewModel(SupplierModel model, IEnumerable<ComboBoxViewModel<ProcessingState>> states,
            [NotNull] ILoginManager loginManager,
            [NotNull]ITriggerService triggerService)
        {
            if (loginManager == null)
                throw new ArgumentNullException(nameof(loginManager));
            if (triggerService == null)
                throw new ArgumentNullException(nameof(triggerService));
            // The timer callback sets properties off the UI thread, so change events are
            // dispatched to it. Command states are re-evaluated on each property change.
            DispatchPropertyChangedEvent = true;
            InvalidateCommandsOnPropertyChanged = true;
            _states = states;
            _loginManager = loginManager;
            _triggerService = triggerService;
            // The first tick is due immediately, then one every 1000 ms, until CloseAsync disposes
            // the timer.
            _timer = new System.Threading.Timer(RefreshState,null, 0,1000);
            Model = model;
            UpdatePictures = model.UpdatePictures;
            UpdateSalesProductPrices = model.UpdatePrices;
            // CanProcessing starts true so that the first refresh performs the plugin check.
            CanProcessing = true;
        }

        public static readonly PropertyData StartProcessingViewModelProperty = RegisterProperty<ProcessingVendorViewModel, ISimpleTriggerViewModel>(x => x.StartProcessingViewModel);
        public ISimpleTriggerViewModel StartProcessingViewModel
        {
            get => GetValue<ISimpleTriggerViewModel>(StartProcessingViewModelProperty);
            private set => SetValue(StartProcessingViewModelProperty, value);
        }

        public static readonly PropertyData CanExecuteProperty = RegisterProperty<ProcessingVendorViewModel, bool>(x => x.CanExecute, ()=>true);
        public bool CanExecute
        {
            get => GetValue<bool>(CanExecuteProperty);
            set => SetValue(CanExecuteProperty, value);
        }

        public static readonly PropertyData CanProcessingProperty = RegisterProperty<ProcessingVendorViewModel, bool>(x => x.CanProcessing);
        public bool CanProcessing
        {
            get => GetValue<bool>(CanProcessingProperty);
            private set => SetValue(CanProcessingProperty, value);
        }

        /// <summary>
        /// Starts true and is cleared at the end of InitializeAsync.
        /// </summary>
        public static readonly PropertyData IsLoadingProperty = RegisterProperty<ProcessingVendorViewModel, bool>(x => x.IsLoading, true);
        public bool IsLoading
        {
            get => GetValue<bool>(IsLoadingProperty);
            private set => SetValue(IsLoadingProperty, value);
        }

        public static readonly PropertyData ModelProperty = RegisterProperty<ProcessingVendorViewModel, SupplierModel>(x => x.Model);
        [Model]
        public SupplierModel Model
        {
            get => GetValue<SupplierModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public static readonly PropertyData NameProperty = RegisterProperty<ProcessingVendorViewModel, string>(x => x.Name);
        /// <summary>
        /// One-way: Name is read from Model.Name, and edits never flow back.
        /// </summary>
        [ViewModelToModel(nameof(Model), Mode = ViewModelToModelMode.OneWay)]
        public string Name
        {
            get => GetValue<string>(NameProperty);
            set => SetValue(NameProperty, value);
        }

        /// <summary>
        /// Not mapped to the model: it is seeded from Model.UpdatePictures in the constructor and
        /// handed to the import job as UpdateImages. Nothing here writes it back.
        /// </summary>
        public static readonly PropertyData UpdatePicturesProperty = RegisterProperty<ProcessingVendorViewModel, bool>(
            model => model.UpdatePictures);
        public bool UpdatePictures
        {
            get => GetValue<bool>(UpdatePicturesProperty);
            set => SetValue(UpdatePicturesProperty, value); 
        }

        public static readonly PropertyData UpdateSalesProductPricesProperty = RegisterProperty<ProcessingVendorViewModel, bool>(model => model.UpdateSalesProductPrices);
        public bool UpdateSalesProductPrices
        {
            get => GetValue<bool>(UpdateSalesProductPricesProperty);
            set => SetValue(UpdateSalesProductPricesProperty, value); 
        }

        public static readonly PropertyData StatusProperty = RegisterProperty<ProcessingVendorViewModel, ComboBoxViewModel<ProcessingState>>(model => model.Status);
        public ComboBoxViewModel<ProcessingState> Status
        {
            get => GetValue<ComboBoxViewModel<ProcessingState>>(StatusProperty);
            private set
            {
                SetValue(StatusProperty, value);
                // StatusColor is computed, so its change is raised whenever Status is set.
                RaisePropertyChanged(()=>StatusColor);
            }
        }

        public Brush StatusColor
        {
            get
            {
                // No status yet (null) shows the error color, as does any state outside the five
                // listed.
                var status = Status?.GetValue() ?? ProcessingState.Error;
                switch (status)
                {
                    case ProcessingState.None:
                        return Brushes.Gray;
                    case ProcessingState.Sleep:
                        return Brushes.Black;
                    case ProcessingState.Wait:
                        return Brushes.DarkOrange;
                    case ProcessingState.Error:
                        return Brushes.DarkRed;
                    case ProcessingState.Executing:
                        return Brushes.Green;
                    default:
                        return Brushes.DarkRed;
                }
            }
        }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
                SuspendValidation = false;
            base.OnPropertyChanged(e);
        }

        private void RefreshState(object dummy)
        {
            if (_synchronizationContext.IsLockAcquired)
                return;
            _synchronizationContext.Acquire();
            try
            {
                // The plugin check runs only while CanProcessing is true, and only this line and
                // the constructor set it. Once no licensed source plugin matches
                // Model.VendorSourcePluginId, it stays false for this instance, and every later
                // tick sets status None and CanExecute false.
                if (CanProcessing)
                {
                    var plgs = this.GetDependencyResolver().Resolve<IPluginService>().GetPlugins<ISourcePlugin>();
                    CanProcessing = plgs.Any(x => x.Plugin != null && x.Plugin.Identity == Model.VendorSourcePluginId && x.IsLicensed);
                }
                if (!CanProcessing)
                {
                    Status = _states.ElementFor(ProcessingState.None);
                    CanExecute = false;
                    return;
                }
                // Until InitializeAsync has created the trigger view model, the tick ends here and
                // Status is left as it was.
                if (StartProcessingViewModel == null)
                    return;
                // Only a deleted trigger (no run pending) enables starting another run; every other
                // state disables it.
                switch (StartProcessingViewModel.Trigger.GetState())
                {
                    case TriggerState.None:
                        Status = _states.ElementFor(ProcessingState.Sleep);
                        CanExecute = true;
                        break;
                    // A complete trigger shows Executing, an error trigger shows Error, and any
                    // other state shows Wait; each of these disables CanExecute.
                    case TriggerState.Complete:
                        Status = _states.ElementFor(ProcessingState.Executing);
                        CanExecute = false;
                        break;
                    case TriggerState.Error:
                        Status = _states.ElementFor(ProcessingState.Error);
                        CanExecute = false;
                        break;
                    default:
                        Status =_states.ElementFor(ProcessingState.Wait);
                        CanExecute = false;
                        break;
                }
            }
            finally
            {
                // Released in finally, so an exception from the plugin lookup or the trigger query
                // does not leave the lock held and make every later tick return early.
                _synchronizationContext.Release();
            }
        }
        protected override Task CloseAsync()
        {
            // Stops further ticks before the base close runs.
            _timer.Dispose();
            return base.CloseAsync();
        }

        protected override async Task InitializeAsync()
        {
            // The doubled braces put a literal {tenant} into the trigger name, followed by the
            // supplier id: for Model.Id 42 it reads ArticleDataTrigger_{tenant}_42_Manuel. Trigger
            // and job share the SupplyConnectImporter group.
            StartProcessingViewModel = _triggerService.CreateStartJobTriggerViewModel(
                _triggerService.CreateTriggerIdentity($"ArticleDataTrigger_{{tenant}}_{Model.Id}_{"Manuel"}",
                    "SupplyConnectImporter"),
                _triggerService.CreateJobIdentity("ArticleDataJob", "SupplyConnectImporter"),
                x =>
                {
                    // The update flags come from this view model, not from the model, and the
                    // vendor id is passed as a string.
                    x.Add("Tenant", _loginManager.LogtinTenant.DB)
                        .Add("JobDataTenantId", _loginManager.LogtinTenant.MandantID)
                        .Add("UpdateImages", UpdatePictures)
                        .Add("UpdatePrices", UpdateSalesProductPrices)
                        .Add("UserId", _loginManager.LogtinUser.LogOn)
                        .Add("JobExcludeMainCheckup", true)
                        .Add("VendorId", Model.Id.ToString());
                });
            // Task.Yield hands control back to the caller first, so IsLoading turns false in a
            // later continuation.
            await Task.Yield();
            IsLoading = false;
        }
    }
}
