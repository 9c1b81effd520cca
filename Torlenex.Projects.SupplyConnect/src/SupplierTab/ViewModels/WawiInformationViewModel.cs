/*
 * Edits the tenant-related settings of a supplier tab: the linked supplier and base category, the
 * company, stock and delivery-time options, and the display name. Most properties are mapped to
 * Model with Explicit mode, and SaveAsync writes the selected company's id into Model itself. The
 * display name follows VendorSessionHelper through a PropertyChanged handler that is attached in
 * the constructor and detached in CloseAsync. InitializeAsync loads the active companies of the
 * logged-in tenant and preselects the one stored in the model. Validation requires a supplier
 * unless the session supports multiple suppliers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Services.Search;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ViewModels.Converter;
using Torlenex.Core.Database;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    internal class WawiInformationViewModel : TabBaseViewModel
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(WawiInformationViewModel));
        private readonly ILanguageService _languageService;
        private readonly ILoginManager _loginManager;
        private ICommand _findCategoryCommand;
        private ICommand _findSupplierCommand;
        private ICommand _resetCategoryCommand;
        private ICommand _resetSupplierCommand;
        private bool _initialized;

        public WawiInformationViewModel(SupplierModel model, VendorSessionHelper sessionHelper,
            ILoginManager loginManager, ILanguageService languageService)
            : base(model, sessionHelper)
        {
            _loginManager = loginManager;
            _languageService = languageService;

            // This subscription holds a reference to the view model until CloseAsync detaches the
            // handler, so the two must stay paired.
            sessionHelper.PropertyChanged += SessionHelper_PropertyChanged;
        }

        #region Properties

        /// <summary>
        /// With Explicit mode, edits stay in the view model and are written to Model when the view
        /// model saves, not on each change.
        /// </summary>
        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public bool CalculateExpectedDeliveryDate
        {
            get { return GetValue<bool>(CalculateExpectedDeliveryDateProperty); }
            set { SetValue(CalculateExpectedDeliveryDateProperty, value); }
        }

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public decimal TaxOfVendor
        {
            get { return GetValue<decimal>(TaxOfVendorProperty); }
            set { SetValue(TaxOfVendorProperty, value); }
        }

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public int DefaultDeliveryTime
        {
            get { return GetValue<int>(DefaultDeliveryTimeProperty); }
            set { SetValue(DefaultDeliveryTimeProperty, value); }
        }

        [ViewModelToModel("Model", "OversaleAllowed", Mode = ViewModelToModelMode.Explicit)]
        public bool OversaleAllowed
        {
            get { return GetValue<bool>(OversaleAllowedProperty); }
            set { SetValue(OversaleAllowedProperty, value); }
        }

        /// <summary>
        /// The tab title is read from the language service by resource key on every get, so it
        /// follows the current language.
        /// </summary>
        public override string Title => _languageService.GetString("V3VWawiInformation");

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public string Name
        {
            get { return GetValue<string>(NameProperty); }
            set { SetValue(NameProperty, value); }
        }
        #endregion Properties

        #region Commands
        /// <summary>
        /// Commands are created lazily on first access and then reused. The reset commands are
        /// enabled only while their value is non-null.
        /// </summary>
        public ICommand FindCategoryCommand => _findCategoryCommand ?? (_findCategoryCommand = new TaskCommand(OnFindCategoryCommandExecute));
        public ICommand FindSupplierCommand => _findSupplierCommand ?? (_findSupplierCommand = new TaskCommand(OnFindSupplierCommandExecute));
        public ICommand ResetSupplierCommand => _resetSupplierCommand ?? (_resetSupplierCommand = new Command(OnResetSupplierCommandExecute, OnResetSupplierCommandCanExecute));
        public ICommand ResetCategoryCommand => _resetCategoryCommand ?? (_resetCategoryCommand = new Command(OnResetCategoryCommandExecute, OnResetCategoryCommandCanExecute));
        #endregion Commands


        public static readonly PropertyData NameProperty =
            RegisterProperty<WawiInformationViewModel, string>(x => x.Name);


        /// <summary>
        /// The converter maps between the model's BaseCategoryId and the IKategorie object shown
        /// here, so only the id is stored in the model.
        /// </summary>
        [ViewModelToModel("Model", "BaseCategoryId", ConverterType = typeof (CategoryViewModelToModelMappingsConverter), Mode = ViewModelToModelMode.Explicit)]
        public IKategorie BaseCategory
        {
            get { return GetValue<IKategorie>(BaseCategoryProperty); }
            set { SetValue(BaseCategoryProperty, value); }
        }

        public static readonly PropertyData BaseCategoryProperty =
            RegisterProperty<WawiInformationViewModel, IKategorie>(x => x.BaseCategory);


        /// <summary>
        /// Like BaseCategory, only the supplier's id reaches the model, through the converter.
        /// </summary>
        [ViewModelToModel("Model", "SupplierId", ConverterType = typeof (SupplierViewModelToModelMappingsConverter), Mode = ViewModelToModelMode.Explicit)]
        public ILieferant Supplier
        {
            get { return GetValue<ILieferant>(SupplierProperty); }
            set { SetValue(SupplierProperty, value); }
        }

        public static readonly PropertyData SupplierProperty =
            RegisterProperty<WawiInformationViewModel, ILieferant>(x => x.Supplier);



        public static readonly PropertyData TaxOfVendorProperty =
            RegisterProperty<WawiInformationViewModel, decimal>(x => x.TaxOfVendor);

        public static readonly PropertyData CalculateExpectedDeliveryDateProperty =
            RegisterProperty<WawiInformationViewModel, bool>(x => x.CalculateExpectedDeliveryDate);

        public static readonly PropertyData DefaultDeliveryTimeProperty =
            RegisterProperty<WawiInformationViewModel, int>(x => x.DefaultDeliveryTime);


        /// <summary>
        /// SelectedCompany has no model mapping. It is filled in InitializeAsync and copied to
        /// Model.CompanyId by hand in SaveAsync.
        /// </summary>
        [Required()]
        public ComboBoxViewModel<IFirma> SelectedCompany
        {
            get { return GetValue<ComboBoxViewModel<IFirma>>(SelectedCompanyProperty); }
            set { SetValue(SelectedCompanyProperty, value); }
        }

        public static readonly PropertyData SelectedCompanyProperty =
            RegisterProperty<WawiInformationViewModel, ComboBoxViewModel<IFirma>>(x => x.SelectedCompany);


        public FastObservableCollection<ComboBoxViewModel<IFirma>> AvailableCompanies
        {
            get { return GetValue<FastObservableCollection<ComboBoxViewModel<IFirma>>>(AvailableCompaniesProperty); }
        }

        /// <summary>
        /// The default factory gives each view model its own list.
        /// AutomaticallyDispatchChangeNotifications sends collection change notifications through
        /// the dispatcher, so the list can be filled after the await-free part of InitializeAsync
        /// without touching the UI thread directly.
        /// </summary>
        public static readonly PropertyData AvailableCompaniesProperty =
            RegisterProperty<WawiInformationViewModel, FastObservableCollection<ComboBoxViewModel<IFirma>>>(x => x.AvailableCompanies, () => new FastObservableCollection<ComboBoxViewModel<IFirma>> { AutomaticallyDispatchChangeNotifications = true });


        [ViewModelToModel("Model", "DeliveryTimeFromSupplier", Mode = ViewModelToModelMode.Explicit)]
        public bool DeliveryTimeFromSupplier
        {
            get { return GetValue<bool>(DeliveryTimeFromSupplierProperty); }
            set { SetValue(DeliveryTimeFromSupplierProperty, value); }
        }

        public static readonly PropertyData DeliveryTimeFromSupplierProperty =
            RegisterProperty<WawiInformationViewModel, bool>(model => model.DeliveryTimeFromSupplier);


        [ViewModelToModel("Model", "AddSupplierStock", Mode = ViewModelToModelMode.Explicit)]
        public bool AddSupplierStock
        {
            get { return GetValue<bool>(AddSupplierStockProperty); }
            set { SetValue(AddSupplierStockProperty, value); }
        }

        public static readonly PropertyData AddSupplierStockProperty =
            RegisterProperty<WawiInformationViewModel, bool>(model => model.AddSupplierStock);

        /// <summary>
        /// Unlike the other flags, this one registers an explicit default of false.
        /// </summary>
        public static readonly PropertyData OversaleAllowedProperty =
            RegisterProperty<WawiInformationViewModel, bool>(x => x.OversaleAllowed, false);


        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public bool AddSupplierStockOnlyIfGreaterThenZero
        {
            get { return GetValue<bool>(AddSupplierStockOnlyIfGreaterThenZeroProperty); }
            set { SetValue(AddSupplierStockOnlyIfGreaterThenZeroProperty, value); }
        }

        public static readonly PropertyData AddSupplierStockOnlyIfGreaterThenZeroProperty =
            RegisterProperty<WawiInformationViewModel, bool>(x => x.AddSupplierStockOnlyIfGreaterThenZero);

        [ViewModelToModel("Model", "UpdateAddSupplierStock", Mode = ViewModelToModelMode.Explicit)]
        public bool UpdateAddSupplierStock
        {
            get { return GetValue<bool>(UpdateAddSupplierStockProperty); }
            set { SetValue(UpdateAddSupplierStockProperty, value); }
        }

        public static readonly PropertyData UpdateAddSupplierStockProperty =
            RegisterProperty<WawiInformationViewModel, bool>(x => x.UpdateAddSupplierStock);

        private void SessionHelper_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change of the session's Name is copied, and it overwrites any name typed into
            // this tab.
            if (e.PropertyName == nameof(VendorSessionHelper.Name))
                Name = SessionHelper.Name;
        }

        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            // A missing supplier is an error unless the session lists MultiSupplierSupport. If
            // SessionHelper or SupportedFeatures is null, the feature counts as unsupported and
            // the error is raised.
            if (Supplier == null && !(SessionHelper?.SupportedFeatures?.Contains(SupplyConnectFeature.MultiSupplierSupport) ?? false))
                validationResults.Add(FieldValidationResult.CreateError(SupplierProperty, "Es muss ein Lieferant angegeben werden"));


            // The base checks run after this one, so its results are appended to the supplier
            // error.
            base.ValidateFields(validationResults);
        }

        protected override Task CloseAsync()
        {
            SessionHelper.PropertyChanged -= SessionHelper_PropertyChanged;

            return base.CloseAsync();
        }

        protected override async Task InitializeAsync()
        {
            // The session name is only a fallback, so a name already loaded from the model is
            // kept.
            if (string.IsNullOrEmpty(Name))
                Name = SessionHelper.Name;

            var dbService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
            // The main service is opened for the tenant the login manager reports and is disposed
            // once the company list is built.
            using (var mainService = dbService.GetElementByTenant<IMainService>(_loginManager.LogtinTenant))
            {
                // ToArray loads all companies before the in-memory filter, and only active ones
                // become combo-box entries labelled with their name.
                AvailableCompanies.AddRange(mainService.Companys.ToArray().Where(x => x.Aktiv).Select(x => new ComboBoxViewModel<IFirma>(x.Name, x)));
                // The model's stored company is preselected, falling back to the first entry, or
                // to null if no active company exists. SingleOrDefault throws if two entries share
                // the same FirmaId.
                SelectedCompany = AvailableCompanies.SingleOrDefault(x => x.GetValue().FirmaId == Model.CompanyId) ?? AvailableCompanies.FirstOrDefault();
            }

            // _initialized is set only after the base initialization finishes, and SaveAsync
            // relies on it to know whether the company list was loaded.
            await base.InitializeAsync().ConfigureAwait(false);
            _initialized = true;
        }

        private async Task OnFindCategoryCommandExecute()
        {
            // A new search service is resolved for each run and disposed afterwards. It starts
            // from the current category, and the result is applied only when DetermineAsync
            // reports success, so a cancelled search leaves BaseCategory unchanged.
            using (var searchService = this.GetDependencyResolver().Resolve<ICategorySelectService>())
            {
                searchService.SelectedEntity = BaseCategory;
                var result = await searchService.DetermineAsync();
                if (result)
                    BaseCategory = searchService.SelectedEntity;
            }
        }

        private async Task OnFindSupplierCommandExecute()
        {
            // Same flow as the category search: it is seeded with the current supplier and applied
            // only on success.
            using (var searchService = this.GetDependencyResolver().Resolve<ISupplierSearchService>())
            {
                searchService.SelectedEntity = Supplier;
                var result = await searchService.DetermineAsync();
                if (result)
                    Supplier = searchService.SelectedEntity;
            }
        }

        private bool OnResetSupplierCommandCanExecute()
        {
            // This keeps Reset disabled when there is nothing to clear. Clearing the supplier can
            // make validation fail unless multi-supplier support is active.
            return Supplier != null;
        }

        private void OnResetSupplierCommandExecute()
        {
            Supplier = null;
        }

        private bool OnResetCategoryCommandCanExecute()
        {
            return BaseCategory != null;
        }

        private void OnResetCategoryCommandExecute()
        {
            BaseCategory = null;
        }


        protected override async Task<bool> SaveAsync()
        {
            // The base save runs first and pushes the mapped properties to Model. If the view
            // model was never initialized, InitializeAsync runs afterwards so that the company
            // list and SelectedCompany exist before the id is read.
            var result = await base.SaveAsync().ConfigureAwait(false);
            if (!_initialized)
                await InitializeAsync().ConfigureAwait(false);

            // The company id is written after the base save because SelectedCompany has no
            // ViewModelToModel mapping. For example, choosing a company with FirmaId 3 stores 3 in
            // Model.CompanyId.
            Model.CompanyId = SelectedCompany.GetValue().FirmaId;

            return result;
        }

        protected override Task<bool> CancelAsync()
        {
            // Cancelling adds nothing to the base behaviour, so unsaved edits, including the
            // selected company, never reach Model.
            return base.CancelAsync();
        }
    }
}
