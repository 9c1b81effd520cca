/*
 * Backs the customer side of the tab for creating a tenant relationship, and adds supplier
 * selection to the shared customer tab view model. A supplier can be chosen with a search that
 * runs against the selected tenant, or cleared with a reset command. An auto-create flag can also
 * stand in for the supplier, and it reaches the model only on an explicit write-back. While that
 * flag is set, the displayed supplier name becomes a localized placeholder. Validation requires a
 * tenant before the base checks run.
 */
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services.Search;
using Torlenex.Projects.InterCompanyExchange.Extensions;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    using Torlenex.Projects.InterCompanyExchange.Services;

    /// <summary>
    /// Represents the view model for creating a client tenant relationship.
    /// </summary>
    internal class CustomerTenantTabCreateViewModel : CustomerTenantTabViewModel
    {
        #region Fields

        /// <summary>
        /// Register the <see cref="SupplierAutoCreate" /> property. This automatically makes the binding possible. No Xaml, no property.
        /// </summary>
        public static readonly PropertyData SupplierAutoCreateProperty = RegisterProperty<CustomerTenantTabCreateViewModel, bool>(x => x.SupplierAutoCreate);

        /// <summary>
        /// Reset command
        /// </summary>
        private ICommand _resetCommand;

        /// <summary>
        /// Search command.
        /// </summary>
        private ICommand _searchCommand;

        /// <summary>
        /// Turns the selected tenant into the JTL tenant that the supplier search is run against.
        /// </summary>
        private readonly ISyncTenantService _syncTenantService;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="tenants"></param>
        /// <param name="model"></param>
        /// <param name="languageService"></param>
        /// <param name="applicationSettingsWrapperService"></param>
        public CustomerTenantTabCreateViewModel(IEnumerable<ISyncTenant> tenants, TenantRelationshipModel model,
            [NotNull] ILanguageService languageService,
            [NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService, ISyncTenantService syncTenantService)
            : base(languageService, model, tenants, applicationSettingsWrapperService)
        {
            _syncTenantService = syncTenantService;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Reset command
        /// </summary>
        public ICommand ResetCommand => _resetCommand ?? (_resetCommand = new Command(OnResetCommandExecute, CanResetCommandExecute));

        /// <summary>
        /// Gets or sets the select offset supplier of customer.
        /// </summary>
        [ViewModelToModel("Model", "SupplierAuto", Mode = ViewModelToModelMode.Explicit)]
        public bool SupplierAutoCreate
        {
            get => GetValue<bool>(SupplierAutoCreateProperty);
            set
            {
                SetValue(SupplierAutoCreateProperty, value);
                // SupplierName depends on this flag, so bindings are told to read it again after
                // every change.
                RaisePropertyChanged(() => SupplierName);
            }
        }

        /// <summary>
        /// Search command.
        /// </summary>
        public ICommand SearchCommand => _searchCommand ?? (_searchCommand = new TaskCommand(OnSearchCommandExecute, CanSearchCommandExecute));

        public override string SupplierName
        {
            get
            {
                // The placeholder hides any supplier already picked, but Supplier itself stays as
                // it was.
                if (SupplierAutoCreate)
                {
                    return LanguageService.GetString("Ice_SupplierAutoCreated");
                }
                return base.SupplierName;
            }
        }

        #endregion Properties

        #region Methods

        private bool CanResetCommandExecute()
        {
            // Reset is only enabled when there is a supplier to clear.
            return Supplier != null;
        }

        private void OnResetCommandExecute()
        {
            Supplier = null;
        }

        /// <summary>
        /// Determines if the serach command can be executed.
        /// </summary>
        /// <returns>True or false</returns>
        private bool CanSearchCommandExecute() => SelectedTenant != null;

        /// <summary>
        /// Search command executable.
        /// </summary>
        /// <returns>The task</returns>
        private async Task OnSearchCommandExecute(CancellationToken cancellationToken)
        {
            // A fresh search service is resolved for each search and is disposed when the using
            // block ends.
            using (var searchService = this.GetDependencyResolver().Resolve<ISupplierSearchService>())
            {
                // Seeding the search with the current supplier lets it start from the existing
                // selection.
                searchService.SelectedEntity = Supplier;
                // SelectedTenant is expected to be set here because CanSearchCommandExecute
                // enables the command only when it is non-null.
                searchService.Tenant = await _syncTenantService.GetJtlTenant(SelectedTenant.GetValue(), cancellationToken);

                // Supplier is replaced only when DetermineAsync returns true; otherwise the
                // previous selection is kept.
                if (await searchService.DetermineAsync().ConfigureAwait(false))
                {
                    this.Supplier = searchService.SelectedEntity;
                }
            }
        }

        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            // The missing-tenant error is added before the base errors, so it comes first in the
            // list.
            if(SelectedTenant == null)
            {
                validationResults.Add(FieldValidationResult.CreateError(SelectedTenantProperty, "Das Feld \"Mandant\" auf Kunden Seite muss ausgefüllt sein."));
            }

            // Base validation always runs, so errors from both levels are collected together.
            base.ValidateFields(validationResults);
        }

        #endregion Methods
    }
}
