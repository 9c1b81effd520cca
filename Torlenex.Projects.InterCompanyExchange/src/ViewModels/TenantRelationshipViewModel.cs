/*
 * Builds a dialog view model that creates or shows one tenant relationship as a row of tabs, all
 * sharing the same TenantRelationshipModel. Both public constructors go through the private one,
 * which fills the tenant list, sets validation flags, builds the tabs through the type factory,
 * calls PreInit on each and selects the first. On save, explicit mappings are pushed to the model,
 * the base save runs, then every tab saves, and the results are combined into one flag.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Tabs;
using Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels;

namespace Torlenex.Projects.InterCompanyExchange.ViewModels
{
    internal class TenantRelationshipViewModel : ViewModelBase, IOkCancelModeViewModel, IFixedDialogWindow
    {
        /// <summary>
        /// Starts a new relationship with a fresh model and the create-mode supplier and customer
        /// tabs.
        /// </summary>
        public TenantRelationshipViewModel(IEnumerable<ISyncTenant> tenants) : this(tenants,
            new TenantRelationshipModel(), true)
        {
        }

        /// <summary>
        /// Opens an existing model and uses the read-mode supplier and customer tabs.
        /// </summary>
        public TenantRelationshipViewModel(IEnumerable<ISyncTenant> tenants, TenantRelationshipModel model) : this(
            tenants, model, false)
        {
        }

        /// <summary>
        /// The default-value factory gives each instance its own collection, which dispatches its
        /// change notifications automatically.
        /// </summary>
        public static readonly PropertyData RelationshipTabsProperty =
            RegisterProperty<TenantRelationshipViewModel, ObservableCollection<TenantRelationshipTabViewModel>>(x =>
                x.RelationshipTabs,
                () => new FastObservableCollection<TenantRelationshipTabViewModel>
                {
                    AutomaticallyDispatchChangeNotifications = true
                });

        public ObservableCollection<TenantRelationshipTabViewModel> RelationshipTabs
        {
            get => GetValue<ObservableCollection<TenantRelationshipTabViewModel>>(RelationshipTabsProperty);
        }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Any property change lifts suspended validation before the base handler runs.
            if (SuspendValidation) SuspendValidation = false;
            base.OnPropertyChanged(e);
        }

        public static readonly PropertyData ModelProperty =
            RegisterProperty<TenantRelationshipViewModel, TenantRelationshipModel>(x => x.Model);

        public static readonly PropertyData SelectedTabProperty =
            RegisterProperty<TenantRelationshipViewModel, TenantRelationshipTabViewModel>(x => x.SelectedTab);

        public static readonly PropertyData AvailableTenantsProperty =
            RegisterProperty<TenantRelationshipViewModel, ObservableCollection<ISyncTenant>>(x => x.AvailableTenants,
                () => new FastObservableCollection<ISyncTenant>
                {
                    AutomaticallyDispatchChangeNotifications = true
                });

        public ObservableCollection<ISyncTenant> AvailableTenants
        {
            get => GetValue<ObservableCollection<ISyncTenant>>(AvailableTenantsProperty);
        }

        public TenantRelationshipTabViewModel SelectedTab
        {
            get => GetValue<TenantRelationshipTabViewModel>(SelectedTabProperty);
            set => SetValue(SelectedTabProperty, value);
        }


        private TenantRelationshipViewModel(IEnumerable<ISyncTenant> tenants, TenantRelationshipModel model,
            bool isNew)
        {
            // The same tenant sequence is also passed to the supplier and customer tabs below.
            AvailableTenants.AddRange(tenants);
            Model = model;

            // Validation is skipped at start and deferred until the first save, but then runs on
            // each property change, and commands are re-evaluated on each change.
            ValidateModelsOnInitialization = false;
            AutomaticallyValidateOnPropertyChanged = true;
            InvalidateCommandsOnPropertyChanged = true;
            DispatchPropertyChangedEvent = true;
            DeferValidationUntilFirstSaveCall = true;

            // Only the supplier and customer tabs depend on the mode.
            if (isNew)
            {
                RelationshipTabs.Add(
                    this.GetTypeFactory()
                        .CreateInstanceWithParametersAndAutoCompletion<SupplierTenantTabCreateViewModel>(tenants, model));
                RelationshipTabs.Add(
                    this.GetTypeFactory()
                        .CreateInstanceWithParametersAndAutoCompletion<CustomerTenantTabCreateViewModel>(tenants, model));
            }
            else
            {
                RelationshipTabs.Add(
                    this.GetTypeFactory()
                        .CreateInstanceWithParametersAndAutoCompletion<SupplierTenantTabReadViewModel>(tenants, model));
                RelationshipTabs.Add(
                    this.GetTypeFactory()
                        .CreateInstanceWithParametersAndAutoCompletion<CustomerTenantTabReadViewModel>(tenants, model));
            }


            // These six model-only tabs are added in both modes, and their order here is the tab
            // order.
            RelationshipTabs.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<OrderExchangerTabViewModel>(model));
            RelationshipTabs.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<StockExchangerTabViewModel>(model));

            RelationshipTabs.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<PriceSyncTabViewModel>(model));
            RelationshipTabs.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<CatalogDataSyncTabViewModel>(model));
            RelationshipTabs.Add(
                this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<CollectiveInvoiceTabViewModel>(model));
            RelationshipTabs.Add(
                this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ShipmentSyncTabViewModel>(model));

            // PreInit runs once every tab exists, before a tab is selected.
            RelationshipTabs.ForEach(x => x.PreInit());

            // At least eight tabs were added, so First cannot throw, and the supplier tab is
            // selected.
            SelectedTab = RelationshipTabs.First();
        }

        [Model]
        public TenantRelationshipModel Model
        {
            get => GetValue<TenantRelationshipModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public override string Title => "Beziehungen";

        protected override async Task<bool> SaveAsync()
        {
            // Pushes explicit view-model values into the model before anything saves.
            UpdateExplicitViewModelToModelMappings();

            // Select is lazy, so no tab save starts here; the saves begin when Task.WhenAll
            // enumerates the sequence, which is after the base save has finished.
            var tsks = RelationshipTabs.Select(x => x.SaveViewModelAsync());

            var saved = await base.SaveAsync();

            // Result blocks until all tab saves finish. The bitwise & gives false if any result is
            // false, so a base save of true with tab results true and false yields false.
            return Task.WhenAll(tsks).Result.Aggregate(saved, (current, b) => current & b);
        }
    }
}
