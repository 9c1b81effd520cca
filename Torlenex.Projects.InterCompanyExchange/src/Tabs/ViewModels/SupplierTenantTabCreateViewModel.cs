/*
 * Supplier tab used when a relationship is being created, adding two commands to the base tab.
 * Search resolves a customer search service, points it at the JTL tenant for the chosen supplier
 * tenant and adopts the picked customer, while reset clears the customer. Two auto-create flags
 * map to the model, and when CustomerAutoCreate is set the displayed customer name becomes a
 * localized placeholder. Validation adds an error when no supplier tenant is chosen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Services.Search;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    internal class SupplierTenantTabCreateViewModel : SupplierTenantTabViewModel
    {
        private readonly ISyncTenantService _syncTenantService;

        private ICommand _resetCommand;
        private ICommand _searchCommand;

        public SupplierTenantTabCreateViewModel(IEnumerable<ISyncTenant> tenants, TenantRelationshipModel model, [NotNull] ILanguageService languageService, [NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService, ISyncTenantService syncTenantService) : base(languageService, model, tenants, applicationSettingsWrapperService)
        {
            _syncTenantService = syncTenantService;
        }

        public ICommand SearchCommand
        {
            get
            {
                // Created on first access and reused; the TaskCommand runs the async search with a
                // cancellation token and is enabled only while a supplier tenant is selected.
                return _searchCommand ?? (_searchCommand = new TaskCommand(OnSearchCommandExecute, CanSearchCommandExecute));
            }
        }

        #region CustomerAutoCreate

        /// <summary>
        /// Register the CustomerAutoCreate property so it is known in the class.
        /// </summary>
        public static readonly PropertyData CustomerAutoCreateProperty = ModelBase.RegisterProperty<SupplierTenantTabCreateViewModel, bool>(x => x.CustomerAutoCreate);

        /// <summary>
        /// Gets or sets the CustomerAutoCreate value.
        /// </summary>
        [ViewModelToModel("Model", "CustomerAuto", Mode = ViewModelToModelMode.TwoWay)]
        public bool CustomerAutoCreate
        {
            get { return GetValue<bool>(CustomerAutoCreateProperty); }
            set
            {
                SetValue(CustomerAutoCreateProperty, value);
                // CustomerName depends on this flag, so bindings to it are told to re-read after
                // each change.
                RaisePropertyChanged(() => CustomerName);
            }
        }
        #endregion
        public ICommand ResetCommand
        {
            get
            {
                return _resetCommand ?? (_resetCommand = new Command(OnResetCommandExecute, CanResetCommandExecute));
            }
        }

        #region ShopAutoCreate
        /// <summary>
        /// Register the ShopAutoCreate property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ShopAutoCreateProperty = ModelBase.RegisterProperty<SupplierTenantTabCreateViewModel, bool>(x => x.ShopAutoCreate);

        /// <summary>
        /// Gets or sets the ShopAutoCreate value.
        /// </summary>
        [ViewModelToModel("Model", "ShopAuto", Mode = ViewModelToModelMode.TwoWay)]
        public bool ShopAutoCreate
        {
            get { return GetValue<bool>(ShopAutoCreateProperty); }
            set { SetValue(ShopAutoCreateProperty, value); }
        }
        #endregion

        public override string CustomerName
        {
            // Example: with CustomerAutoCreate true, the name shows the Ice_CustomerAutoCreated
            // text whatever Customer holds; with it false, the base name is shown.
            get { return this.CustomerAutoCreate ? LanguageService.GetString("Ice_CustomerAutoCreated") : base.CustomerName; }
        }

        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            // Checked here in addition to the base rules; this error is added before the base's
            // own results.
            if (this.SelectedTenant == null)
            {
                validationResults.Add(FieldValidationResult.CreateError(SelectedTenantProperty, "Das Feld \"Mandant\" auf Lieferanten Seite muss ausgefüllt sein."));

            }

            base.ValidateFields(validationResults);
        }


        private bool CanSearchCommandExecute()
        {
            // Guards the search handler, which calls SelectedTenant.GetValue() and would fail on a
            // null selection.
            return this.SelectedTenant != null;
        }

        private bool CanResetCommandExecute()
        {
            return this.Customer != null;
        }

        private void OnResetCommandExecute()
        {
            this.Customer = null;
        }

        private async Task OnSearchCommandExecute(CancellationToken cancellationToken)
        {
            // A fresh search service is resolved for each run and disposed when the search ends,
            // even if it throws.
            using (ICustomerSearchService searchService = this.GetDependencyResolver().Resolve<ICustomerSearchService>())
            {
                searchService.SelectedEntity = this.Customer;
                searchService.Tenant = await this._syncTenantService.GetJtlTenant(this.SelectedTenant.GetValue(), cancellationToken);
                // Customer changes only when the search reports success; a false return leaves the
                // current customer unchanged.
                if (await searchService.DetermineAsync())
                {
                    this.Customer = searchService.SelectedEntity;
                }
            }
        }
    }
}
