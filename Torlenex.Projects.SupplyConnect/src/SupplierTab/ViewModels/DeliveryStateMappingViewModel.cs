/*
 * Backs a supplier tab where the user turns time-based delivery state mapping on or off and edits
 * one mapping row per delivery state. InitializeAsync reads the mapping flag from the supplier
 * model, then loads the delivery states in a background task and wraps each one in a child view
 * model together with the model's stored mapping for that id. SaveAsync writes the flag back and
 * rebuilds the model's mapping list from the rows that hold a value. A save that runs before
 * loading has finished skips this write-back and only calls the base save.
 */
using System.Linq;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.Messaging;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.ViewModels;
// ReSharper disable AssignNullToNotNullAttribute

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    internal class DeliveryStateMappingViewModel : TabBaseViewModel
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(AvailabilityMappingsViewModel));
        public static readonly PropertyData DeliveryStatesProperty = RegisterProperty(nameof(DeliveryStates), () => new FastObservableCollection<VcDeliveryStateViewModel> { AutomaticallyDispatchChangeNotifications = true });
        public static readonly PropertyData DeliveryStateMappingEnabledProperty = RegisterProperty<bool>(nameof(DeliveryStateMappingEnabled));

        private readonly ILanguageService _languageService;
        private readonly ILoginManager _loginManager;
        /// <summary>
        /// Set only at the end of the background load, so SaveAsync can tell whether DeliveryStates
        /// is complete before it replaces the model's mappings with it.
        /// </summary>
        private bool _isInitialized;

        public DeliveryStateMappingViewModel(
            [NotNull] SupplierModel model,
            [NotNull] VendorSessionHelper sessionHelper,
            [NotNull] ILoginManager loginManager,
            [NotNull] ILanguageService languageService)
            : base(model, sessionHelper)
        {
            if (loginManager == null)
                throw new System.ArgumentNullException(nameof(loginManager));
            if (languageService == null)
                throw new System.ArgumentNullException(nameof(languageService));

            _loginManager = loginManager;
            _languageService = languageService;
        }

        public bool DeliveryStateMappingEnabled
        {
            get => GetValue<bool>(DeliveryStateMappingEnabledProperty);
            set => SetValue(DeliveryStateMappingEnabledProperty, value);
        }

        public override string Title => _languageService.GetString("DeliveryMappings");

        public FastObservableCollection<VcDeliveryStateViewModel> DeliveryStates => GetValue<FastObservableCollection<VcDeliveryStateViewModel>>(DeliveryStatesProperty);

        protected override System.Threading.Tasks.Task InitializeAsync()
        {
            // Only ByTime counts as enabled; every other mapping type shows as off and is saved
            // back as Disabled.
            DeliveryStateMappingEnabled = Model.DeliveryStateMapping == DeliveryStateMappingType.ByTime;

            // The task is returned, so a caller that awaits InitializeAsync also waits for the
            // delivery states to load.
            return Task.Run(() =>
            {
                var wawiService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
                // ReSharper disable once AssignNullToNotNullAttribute
                using (var productService = wawiService.GetElementByLogtinTenant<IProductService>())
                {
                    foreach (var deliveryState in productService.DeliveryStates.AsQueryable())
                    {
                        // States whose id is already listed are skipped, so running the load again
                        // adds no duplicate rows.
                        if (DeliveryStates.Any(x => x.Model.DeliveryStateId == deliveryState.LieferStatusId))
                            continue;

                        DeliveryStates.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<VcDeliveryStateViewModel>(
                            deliveryState,
                            Model.DeliveryStateModels.SingleOrDefault(x => x.DeliveryStateId == deliveryState.LieferStatusId)));
                    }
                }

                _isInitialized = true;
            });
        }

        protected override async Task<bool> SaveAsync()
        {
            // Until loading has finished, the model's mappings are left as they are.
            if (!_isInitialized)
                return await base.SaveAsync();

            UpdateExplicitViewModelToModelMappings();
            // A cleared checkbox stores None.
            Model.DeliveryStateMapping = DeliveryStateMappingEnabled ? DeliveryStateMappingType.ByTime : DeliveryStateMappingType.None;

            try
            {
                // The list is rebuilt from scratch, so rows without a value drop out of the model.
                // If a row's save throws, the list keeps only the rows added before it, and false
                // is returned.
                Model.DeliveryStateModels.Clear();
                foreach (var model in DeliveryStates.Where(x => x.HasValue))
                {
                    await model.SaveViewModelAsync();
                    Model.DeliveryStateModels.Add(model.Model);
                }
            }
            catch (System.Exception ex)
            {
                logger.ErrorFormat(@"Fehler übernehmen der DeliveryStates", ex);
                return false;
            }
            return await base.SaveAsync();
        }
    }
}
