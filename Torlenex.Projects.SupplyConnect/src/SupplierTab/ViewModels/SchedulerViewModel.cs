/*
 * Edits when a supplier's catalog data import and its quick sync run. InitializeAsync asks
 * ITriggerService for one trigger view model per job and seeds each with the stored trigger XML
 * only when the service can handle it. It also derives ByMainManuel and ByMainScheduler from
 * whether catalog trigger data is stored. SaveAsync serializes both configurations back into the
 * model, storing no catalog trigger when ByMainManuel is set. SalesProductImportable and
 * QuickSyncImportable mirror the session's capabilities and are re-raised on session changes, on
 * RunOnMainScheduler changes and after initialization.
 */
using System;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.TriggerManagement;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    internal class SchedulerViewModel : TabBaseViewModel
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SchedulerViewModel));
        private readonly ILanguageService _languageService;
        private readonly ITriggerService _triggerService;
        private readonly ILoginManager _loginManager;

        public SchedulerViewModel([NotNull] SupplierModel model, [NotNull] VendorSessionHelper sessionHelper, [NotNull] ILanguageService languageService, [NotNull] ITriggerService triggerService, [NotNull] ILoginManager loginManager)
            : base(model, sessionHelper)
        {
            if (languageService == null)
            {
                throw new ArgumentNullException("languageService");
            }

            if (triggerService == null)
            {
                throw new ArgumentNullException("triggerService");
            }

            if (loginManager == null)
            {
                throw new ArgumentNullException("loginManager");
            }

            _languageService = languageService;
            _triggerService = triggerService;
            _loginManager = loginManager;
        }

        /// <summary>
        /// False when there is no session helper.
        /// </summary>
        public bool SalesProductImportable
        {
            get { return SessionHelper?.SupportsCatalogImport ?? false; }
        }

        public bool QuickSyncImportable
        {
            get { return SessionHelper?.SupportsQuickSync ?? false; }
        }

        public bool ByMainScheduler
        {
            get { return GetValue<bool>(ByMainSchedulerProperty); }
            set { SetValue(ByMainSchedulerProperty, value); }
        }

        /// <summary>
        /// The change callback re-raises both capability properties. Together with the explicit
        /// raises in the setter, each assignment through the property raises them twice.
        /// </summary>
        public static readonly PropertyData RunOnMainSchedulerProperty = RegisterProperty<SchedulerViewModel, bool>(x => x.RunOnMainScheduler, false, (model, args) => model.OnRunOnMainSchedulerChanged());

        public ITriggerConfigurableViewModel CatalogDataScheduler
        {
            get { return GetValue<ITriggerConfigurableViewModel>(CatalogDataSchedulerProperty); }
            private set { SetValue(CatalogDataSchedulerProperty, value); }
        }

        public ITriggerConfigurableViewModel QuickSyncScheduler
        {
            get { return GetValue<ITriggerConfigurableViewModel>(QuickSyncSchedulerProperty); }
            private set { SetValue(QuickSyncSchedulerProperty, value); }
        }

        /// <summary>
        /// Explicit mode maps this to the model property of the same name, and changes are written
        /// back only on save.
        /// </summary>
        [ViewModelToModel(nameof(Model), Mode = ViewModelToModelMode.Explicit)]
        public bool RunOnMainScheduler
        {
            get { return GetValue<bool>(RunOnMainSchedulerProperty); }
            set
            {
                SetValue(RunOnMainSchedulerProperty, value);

                RaisePropertyChanged(() => QuickSyncImportable);
                RaisePropertyChanged(() => SalesProductImportable);
            }
        }

        public override string Title
        {
            get { return _languageService.GetString("ExecutionTimes"); }
        }

        /// <summary>
        /// Defaults to true, so the manual mode is on until InitializeAsync finds stored catalog
        /// trigger data.
        /// </summary>
        public static readonly PropertyData ByMainManuelProperty = RegisterProperty<SchedulerViewModel, bool>(model => model.ByMainManuel, () => true);

        public bool ByMainManuel
        {
            get { return GetValue<bool>(ByMainManuelProperty); }
            set { SetValue(ByMainManuelProperty, value); }
        }

        public static readonly PropertyData CatalogDataSchedulerProperty = RegisterProperty<SchedulerViewModel, ITriggerConfigurableViewModel>(x => x.CatalogDataScheduler, (ITriggerConfigurableViewModel)null);
        public static readonly PropertyData QuickSyncSchedulerProperty = RegisterProperty<SchedulerViewModel, ITriggerConfigurableViewModel>(x => x.QuickSyncScheduler, (ITriggerConfigurableViewModel)null);
        public static readonly PropertyData ByMainSchedulerProperty = RegisterProperty<SchedulerViewModel, bool>(x => x.ByMainScheduler, false);

        /// <summary>
        /// Capability flags come from the session helper, so any session property change may alter
        /// them.
        /// </summary>
        protected override void SessionPropertyChanged(VendorSessionHelper sessionHelper, string propertyName)
        {
            RaisePropertyChanged(() => SalesProductImportable);
            RaisePropertyChanged(() => QuickSyncImportable);

            base.SessionPropertyChanged(sessionHelper, propertyName);
        }

        private void OnRunOnMainSchedulerChanged()
        {
            RaisePropertyChanged(() => SalesProductImportable);
            RaisePropertyChanged(() => QuickSyncImportable);
        }

        /// <summary>
        /// Stored trigger data the service cannot handle is passed on as null rather than handed to
        /// the trigger view model.
        /// </summary>
        protected override Task InitializeAsync()
        {
            object catalogDataTriggerData = null;
            object quickSyncTriggerData = null;

            if (_triggerService.CanHandleTriggerConfiguration(Model.CatalogDataSyncTriggerData))
            {
                catalogDataTriggerData = Model.CatalogDataSyncTriggerData;
            }

            if (_triggerService.CanHandleTriggerConfiguration(Model.QuickSyncTriggerData))
            {
                quickSyncTriggerData = Model.QuickSyncTriggerData;
            }

            // Handed to the trigger service for both triggers. It adds the logged-in tenant's
            // database, the tenant id and the user's logon to the trigger data.
            Action<ITriggerData> initTriggerData = x => { x.Add("Tenant", _loginManager.LogtinTenant.DB).Add("JobDataTenantId", _loginManager.LogtinTenant.MandantID).Add("UserId", _loginManager.LogtinUser.LogOn); };

            // Doubled braces in string.Format yield a literal brace, so the trigger name is
            // "ArticleDataTrigger_{tenant}". Both triggers and jobs share the group
            // "SupplyConnectImporter".
            CatalogDataScheduler = _triggerService.CreateTriggerViewModel(_triggerService.CreateTriggerIdentity(string.Format("ArticleDataTrigger_{{tenant}}"), "SupplyConnectImporter"), _triggerService.CreateJobIdentity("ArticleDataJob", "SupplyConnectImporter"), initTriggerData, catalogDataTriggerData);

            QuickSyncScheduler = _triggerService.CreateTriggerViewModel(_triggerService.CreateTriggerIdentity(string.Format("StockDataTrigger_{{tenant}}"), "SupplyConnectImporter"), _triggerService.CreateJobIdentity("QuickSyncJob", "SupplyConnectImporter"), initTriggerData, quickSyncTriggerData);

            // Empty or whitespace catalog data selects manual mode. Stored data turns manual mode
            // off and turns ByMainScheduler on. ByMainScheduler is never reset to false here, so
            // it keeps its default in the manual case.
            if (string.IsNullOrWhiteSpace(Model.CatalogDataSyncTriggerData))
            {
                ByMainManuel = true;
            }
            else
            {
                ByMainManuel = false;
                ByMainScheduler = true;
            }

            RaisePropertyChanged(() => QuickSyncImportable);
            RaisePropertyChanged(() => SalesProductImportable);

            return base.InitializeAsync();
        }

        protected override async Task<bool> SaveAsync()
        {
            var result = await base.SaveAsync().ConfigureAwait(false);

            // When either scheduler view model is missing, as before initialization, the stored
            // trigger data is left as it was.
            if (CatalogDataScheduler == null || QuickSyncScheduler == null) return result;

            // Storing null in manual mode makes the next InitializeAsync find empty data and
            // restore manual mode. The quick sync trigger is always serialized.
            Model.CatalogDataSyncTriggerData = ByMainManuel ? null : _triggerService.SerializeTriggerXml(CatalogDataScheduler.TriggerConfiguration);
            Model.QuickSyncTriggerData = _triggerService.SerializeTriggerXml(QuickSyncScheduler.TriggerConfiguration);

            return result;
        }
    }
}
