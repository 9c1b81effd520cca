/*
 * Lists the saved relationships between pairs of tenants, one acting as supplier and one as
 * customer, and lets the user add, change and remove them through dialogs. Edits only go into
 * three pending lists (additions, removals, updates); SaveAsync writes them to the database in one
 * unit of work and clears the lists only once that succeeds. Before writing,
 * ProcessAutoCreateAsync creates customer, supplier and shop records in the tenant databases for
 * relationships flagged for automatic creation, and queues those models as updates. Loading runs
 * from InitializeAsync, and only when a tenant-select settings view model is active.
 */
using System;
using System.Collections.Generic;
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
using JetBrains.Annotations;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.Mvvm;
using Torlenex.Projects.InterCompanyExchange.Extensions;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Properties;
using Torlenex.Projects.InterCompanyExchange.Repositories;
using Torlenex.Projects.InterCompanyExchange.Services;
using IFirma = Torlenex.JTLWawi.Modell.IFirma;
using ILieferant = Torlenex.JTLWawi.Modell.ILieferant;
using IShop = Torlenex.JTLWawi.Modell.IShop;

namespace Torlenex.Projects.InterCompanyExchange.ViewModels
{
    internal class WelnefenTenantRelationshipSettingsViewModel : PluginSettingsViewModel
    {
        public static readonly PropertyData EnabledProperty = RegisterProperty<WelnefenTenantRelationshipSettingsViewModel, bool>(x => x.Enabled, false);
        public static readonly PropertyData SelectedTenantRelationshipProperty = RegisterProperty<WelnefenTenantRelationshipSettingsViewModel, TenantRelationshipListViewModel>(x => x.SelectedTenantRelationship, (TenantRelationshipListViewModel?)null);
        public static readonly PropertyData IsNotLoadingProperty = RegisterProperty<WelnefenTenantRelationshipSettingsViewModel, bool>(x => x.IsNotLoading, false);
        private static readonly ILog logger = LogManager.GetLogger(typeof(WelnefenTenantRelationshipSettingsViewModel));

        public static readonly PropertyData ModelProperty = RegisterProperty<WelnefenTenantRelationshipSettingsViewModel, Torlenex.Utils.Service.ISettingsModel>(x => x.Model, (Func<Torlenex.Utils.Service.ISettingsModel>?)null);
        public static readonly PropertyData IsLicensedProperty = RegisterProperty<WelnefenTenantRelationshipSettingsViewModel, bool>(x => x.IsLicensed, false);
        /// <summary>
        /// Each instance gets its own collection, and its change notifications are dispatched
        /// automatically, because OnFinished adds entries after ConfigureAwait(false) and may not
        /// be on the UI thread.
        /// </summary>
        public static readonly PropertyData TenantRelationshipsProperty = RegisterProperty<WelnefenTenantRelationshipSettingsViewModel, FastObservableCollection<TenantRelationshipListViewModel>>(x => x.TenantRelationships, () => new FastObservableCollection<TenantRelationshipListViewModel>
        {
            AutomaticallyDispatchChangeNotifications = true
        });
        private readonly ILanguageService _languageService;
        /// <summary>
        /// Pending edits since the last save. A model can sit in _modelsToUpdate more than once,
        /// because OnChangeFinished adds it without checking; RemoveExecute therefore removes every
        /// copy.
        /// </summary>
        private readonly IList<TenantRelationshipModel> _modelsToAdd = [];
        private readonly IList<TenantRelationshipModel> _modelsToRemove = [];
        private readonly IList<TenantRelationshipModel> _modelsToUpdate = [];
        private readonly ISyncTenantService _syncTenantService;
        private readonly IViewModelManager _viewModelManager;
        /// <summary>
        /// The commands are created lazily on first access, and each keeps its own can-execute
        /// check.
        /// </summary>
        private ICommand _addCommand = null!;
        private ICommand _changeCommand = null!;
        private ICommand _removeCommand = null!;

        public WelnefenTenantRelationshipSettingsViewModel(
            [NotNull] ILanguageService languageService,
            [NotNull] Torlenex.Utils.Service.IApplicationSettingsWrapperService applicationSettingsWrapperService,
            [NotNull] IViewModelManager viewModelManager,
            ISyncTenantService syncTenantService)
            : base(languageService.GetString("Ice_RelationshipsTitle"))
        {
            _ = Guard.NotNull(languageService);
            _ = Guard.NotNull(applicationSettingsWrapperService);
            _ = Guard.NotNull(viewModelManager);
            _languageService = languageService;
            _viewModelManager = viewModelManager;
            _syncTenantService = syncTenantService;

            // Property changes trigger validation and re-evaluation of the commands, so Remove and
            // Change turn on and off with SelectedTenantRelationship.
            ValidateModelsOnInitialization = false;
            AutomaticallyValidateOnPropertyChanged = true;
            InvalidateCommandsOnPropertyChanged = true;
            DispatchPropertyChangedEvent = true;

            // Starts true; ReadRelationshipsAsync sets it to false while loading and back to true
            // when the load ends normally.
            IsNotLoading = true;
            // Read once at construction, so a license that changes later is not picked up here.
            IsLicensed = LicenseCache.License != null;

            // Wraps the default application settings; Enabled below is mapped from this model's
            // "Enabled" value.
            Model = applicationSettingsWrapperService.GenerateWrapper(Properties.Settings.Default);
        }

        /// <summary>
        ///     Gets or sets the property value.
        /// </summary>
        [Model]
        // ReSharper disable once MemberCanBePrivate.Global
        public Torlenex.Utils.Service.ISettingsModel Model
        {
            get => GetValue<Torlenex.Utils.Service.ISettingsModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public TenantRelationshipListViewModel? SelectedTenantRelationship
        {
            get => GetValue<TenantRelationshipListViewModel>(SelectedTenantRelationshipProperty);
            set => SetValue(SelectedTenantRelationshipProperty, value);
        }

        public FastObservableCollection<TenantRelationshipListViewModel> TenantRelationships =>
            GetValue<FastObservableCollection<TenantRelationshipListViewModel>>(TenantRelationshipsProperty);

        /// <summary>
        /// One-way mapping: the value flows from the settings model into this property, and setting
        /// Enabled here does not write back to the model.
        /// </summary>
        [ViewModelToModel(nameof(Model), "Enabled", Mode = ViewModelToModelMode.OneWay)]
        public bool Enabled
        {
            get => GetValue<bool>(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        public bool IsNotLoading
        {
            get => GetValue<bool>(IsNotLoadingProperty);
            set => SetValue(IsNotLoadingProperty, value);
        }

        /// <summary>
        /// Because commands are invalidated on every property change, CanAddExecute runs often, and
        /// each run queries the active tenants.
        /// </summary>
        public ICommand AddCommand => _addCommand ??= new TaskCommand(AddExecuteAsync, CanAddExecute);

        public ICommand RemoveCommand => _removeCommand ??= new Command(RemoveExecute, CanRemoveExecute);

        public ICommand ChangeCommand => _changeCommand ??= new TaskCommand(ChangeExecute, CanChangeExecute);

        public bool IsLicensed
        {
            get => GetValue<bool>(IsLicensedProperty);
            private set => SetValue(IsLicensedProperty, value);
        }

        /// <summary>
        /// Any property change ends a suspended validation before the base class raises the change,
        /// so validation resumes as soon as a value is edited.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation) SuspendValidation = false;
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// With no tenant-select view model active, nothing is read and the list stays empty. The
        /// active tenants are fetched once before the load, and that result is discarded.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            var wawiSettingsViewModel = _viewModelManager.ActiveViewModels
                .OfType<WelnefenTenantSelectSettingsViewModel>().LastOrDefault();

            if (wawiSettingsViewModel == null) return;
            _ = await _syncTenantService
                            .GetActiveTenantsAsync()
                            .ConfigureAwait(false);
            await ReadRelationshipsAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the stored relationships that have no OwnerContext and are not marked Deleted. For
        /// each one it builds a list entry from the active tenants and the stored model, queues the
        /// entry for the list and starts its initialization. An exception is logged and not
        /// rethrown.
        /// </summary>
        private async Task ReadRelationshipsAsync()
        {
            try
            {
                var waitService = this.GetDependencyResolver().Resolve<IPleaseWaitService>();
                var dispatcherService = this.GetDependencyResolver().Resolve<IDispatcherService>();
                // UI-bound state changes go through the dispatcher because this method can
                // continue off the UI thread after ConfigureAwait(false).
                dispatcherService.BeginInvokeIfRequired(() => IsNotLoading = false);

                if (Properties.Settings.Default.ShowWaitOnRelationshipLoad)
                    dispatcherService.BeginInvokeIfRequired(() => waitService.Show(""));

                var tsks = new List<Task>();
                // Queued before any of the adds below, so the list is emptied before the new
                // entries arrive.
                dispatcherService.BeginInvokeIfRequired(() => TenantRelationships.Clear());

                using (var uow = new UnitOfWork<Storage.IceDbContext>())
                {
                    var repo = uow.GetRepository<ITenantRelationshipRepository>();

                    foreach (var tenantRelationship in repo.GetQuery(x => x.OwnerContext == null && !x.Deleted))
                    {
                        var tf = this.GetTypeFactory();
                        // The active tenants are fetched again for every relationship, so each
                        // list entry receives the current set.
                        var allTenants = await _syncTenantService.GetActiveTenantsAsync()
                            .ConfigureAwait(false);

                        var vModel =
                            tf
                                .CreateInstanceWithParametersAndAutoCompletion<TenantRelationshipListViewModel>(
                                    allTenants.AsEnumerable(), tenantRelationship);
                        dispatcherService.BeginInvokeIfRequired(() => TenantRelationships.Add(vModel));
                        tsks.Add(vModel.InitializeViewModelAsync());
                    }
                }

                if (Properties.Settings.Default.ShowWaitOnRelationshipLoad)
                    dispatcherService.BeginInvokeIfRequired(() => waitService.Hide());

                dispatcherService.BeginInvokeIfRequired(() => IsNotLoading = true);
            }
            catch (Exception e)
            {
                logger.Error("Fehler beim Abruf der Relationships", e);
            }
        }

        /// <summary>
        /// Opens the relationship dialog with the active tenants and no existing model; the result
        /// is handled in OnFinished.
        /// </summary>
        private async Task AddExecuteAsync()
        {
            var tf = this.GetTypeFactory();

            var allTenants = await _syncTenantService.GetActiveTenantsAsync()
                .ConfigureAwait(false);
            var vm = tf
                .CreateInstanceWithParametersAndAutoCompletion<TenantRelationshipViewModel>(allTenants.AsEnumerable());
            var visualizer = this.GetDependencyResolver().Resolve<IVisualizerService>();
            await visualizer.ShowWindowDialogAsync(vm, OnFinished).ConfigureAwait(false);
        }

        /// <summary>
        /// Acts only on a confirmed dialog; a null result counts as not confirmed through
        /// GetValueOrDefault. The new entry is initialized, shown in the list and queued as an
        /// addition. Nothing reaches the database until SaveAsync.
        /// </summary>
        private async void OnFinished(object sender, UICompletedEventArgs e)
        {
            if (e.DataContext is TenantRelationshipViewModel viewModel)
                if (e.Result.GetValueOrDefault())
                {
                    var tf = this.GetTypeFactory();

                    var allTenants = await _syncTenantService.GetActiveTenantsAsync()
                        .ConfigureAwait(false);
                    var associatedVm =
                        tf
                            .CreateInstanceWithParametersAndAutoCompletion<TenantRelationshipListViewModel>(
                                allTenants.AsEnumerable(), viewModel.Model);
                    await associatedVm.InitializeViewModelAsync().ConfigureAwait(false);
                    TenantRelationships.Add(associatedVm);
                    _modelsToAdd.Add(viewModel.Model);
                }
        }

        /// <summary>
        /// Adding stays enabled while the list holds no more than twice as many entries as there
        /// are active tenants. For example, with 3 tenants it is enabled at 6 entries and disabled
        /// at 7. The tenant query is awaited synchronously on the calling thread.
        /// </summary>
        private bool CanAddExecute()
        {
            var allTenants = _syncTenantService.GetActiveTenantsAsync()
                .ConfigureAwait(false).GetAwaiter().GetResult();

            // ReSharper disable once ComplexConditionExpression
            return TenantRelationships.Count <= allTenants.Count * 2;
        }

        private void RemoveExecute()
        {
            if (SelectedTenantRelationship == null) return;
            var modelToDelete = SelectedTenantRelationship.Model;
            // A saved model is queued for removal at save time; until then it is only taken off the
            // list. An unsaved one is dropped from the pending additions; the pending updates of
            // either, one per confirmed change, are dropped.
            while (_modelsToUpdate.Remove(modelToDelete)) { }
            if (!_modelsToAdd.Remove(modelToDelete))
                _modelsToRemove.Add(modelToDelete);
            _ = TenantRelationships.Remove(SelectedTenantRelationship);
            // Clearing the selection disables Remove and Change through their can-execute checks.
            SelectedTenantRelationship = null;
        }

        private bool CanRemoveExecute() => SelectedTenantRelationship != null;

        /// <summary>
        /// Works in a fixed order. First, auto-creation writes into the tenant databases outside
        /// this unit of work, and a false result stops the save before any relationship is written.
        /// Next come removals, then additions, then updates, committed by a single SaveChanges. On
        /// an exception the error is logged and shown, false is returned, and the pending lists are
        /// kept.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            using (var uow = new UnitOfWork<Storage.IceDbContext>())
            {
                var repoRelationship = uow.GetRepository<ITenantRelationshipRepository>();

                try
                {
                    var autoCreateSuccess = await ProcessAutoCreateAsync().ConfigureAwait(false);
                    if (!autoCreateSuccess) return false;

                    // With no pending additions, removals or changes the relationship tables are
                    // left untouched; models changed by auto-creation count as pending changes.
                    if (!_modelsToUpdate.Any() && !_modelsToAdd.Any() && !_modelsToRemove.Any())
                        return await base.SaveAsync();

                    foreach (var model in _modelsToRemove)
                    {
                        var entity = repoRelationship.GetByKey(model.Id);
                        // A relationship with stock updates attached is only flagged Deleted and
                        // updated, unless ForceDelete is set. Without stock updates it is deleted
                        // outright.
                        if (entity.StockUpdateModels.Any() && !model.ForceDelete)
                        {
                            // if stock updates are associated, only mark as deleted
                            model.Deleted = true;
                            repoRelationship.Update(model);
                        }
                        else
                        {
                            repoRelationship.Delete(x => x.Id == model.Id);
                        }
                    }

                    foreach (var model in _modelsToAdd) repoRelationship.Add(model);
                    // Models that are also being added are skipped here, because Add already
                    // writes their current values. Duplicate entries lead to repeated Update calls
                    // for the same model.
                    foreach (var model in _modelsToUpdate)
                        if (!_modelsToAdd.Contains(model))
                            repoRelationship.Update(model);

                    _ = uow.SaveChanges();

                    // Cleared only after SaveChanges succeeds, so a failed save leaves the edits
                    // queued for the next attempt.
                    _modelsToRemove.Clear();
                    _modelsToAdd.Clear();
                    _modelsToUpdate.Clear();
                }
                catch (Exception e)
                {
                    logger.Error(Resources.WelnefenTenantRelationshipSettingsViewModel_Save_Fehler_beim_Speichern_der_Beziehungen,
                        e);
                    var messageService = this.GetDependencyResolver().Resolve<IMessageService>();
                    _ = await messageService.ShowErrorAsync(e)
                        .ConfigureAwait(false);
                    return false;
                }
            }


            return await base.SaveAsync();
        }

        /// <summary>
        /// Goes through every listed model that has at least one auto flag. It finds both tenants
        /// among the active ones by id and returns false as soon as either is missing. Models
        /// handled before that point already have their records created and their flags cleared.
        /// SingleOrDefault throws if two active tenants share an id.
        /// </summary>
        private async Task<bool> ProcessAutoCreateAsync()
        {
            var contactsToCreate = TenantRelationships
                .Select(x => x.Model)
                .Where(x => x.CustomerAuto || x.SupplierAuto || x.ShopAuto);

            var jtlDbLocator = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
            var availableTenants = await _syncTenantService.GetActiveTenantsAsync()
                .ConfigureAwait(false);
            foreach (var model in contactsToCreate)
            {
                var supplierTenant = availableTenants
                    .SingleOrDefault(x => x.Id == model.TenantSupplierId);
                var customerTenant = availableTenants
                    .SingleOrDefault(x => x.Id == model.TenantCustomerId);

                if (supplierTenant == null || customerTenant == null) return false;

                string customerNumber;
                // The customer is created in the supplier tenant's database from the first active
                // company of the customer tenant. Its number and id are stored on the model, and
                // the flag is cleared so a later save does not create it again.
                if (model.CustomerAuto)
                {
                    using (var customerService = jtlDbLocator.GetElementByTenant<ICustomerService>(supplierTenant.Id))
                    {
                        IFirma company;
                        using (var mainService = jtlDbLocator.GetElementByTenant<IMainService>(customerTenant.Id))
                        {
                            company = mainService.Companys.FirstOrDefault(x => x.Aktiv);
                        }

                        var customer = await CreateCustomerFromCompanyAsync(customerService, company!)
                            .ConfigureAwait(false);
                        customerNumber = customer.Kundennummer;
                        model.CustomerId = customer.KundeId;
                        model.CustomerAuto = false;
                    }
                }
                else
                {
                    using var customerService = jtlDbLocator.GetElementByTenant<ICustomerService>(supplierTenant.Id);
                    // Without auto-creation, the customer number is looked up from the existing
                    // active customer with the model's CustomerId; it is null if there is none.
                    customerNumber = customerService
                        .ActiveCustomers
                        .Where(x => x.KundeId == model.CustomerId)
                        .Select(x => x.Kundennummer)
                        .SingleOrDefault();
                }

                // The shop is created in the supplier tenant and named after the customer tenant;
                // its id goes into SyncShopId.
                if (model.ShopAuto)
                {
                    using var mainService = jtlDbLocator.GetElementByTenant<IMainService>(supplierTenant.Id);
                    var shop = await CreateShop(mainService, customerTenant).ConfigureAwait(false);
                    model.SyncShopId = shop.ShopId;
                    model.ShopAuto = false;
                }

                // The supplier is created in the customer tenant's database from the supplier
                // tenant's first active company. It carries the customer number found above as the
                // customer number at that supplier.
                if (model.SupplierAuto)
                {
                    using var supplierService = jtlDbLocator.GetElementByTenant<ISupplierService>(customerTenant.Id);

                    IFirma company;
                    using (var mainService = jtlDbLocator.GetElementByTenant<IMainService>(supplierTenant.Id))
                    {
                        company = mainService.Companys.FirstOrDefault(x => x.Aktiv);
                    }

                    var supplier = await CreateSupplierFromCompanyAsync(supplierService, company, customerNumber)
                        .ConfigureAwait(false);
                    model.SupplierId = supplier.LieferantId;
                    model.SupplierAuto = false;
                }

                // The Contains check keeps each auto-created model in the pending updates only
                // once, so SaveAsync persists its new ids.
                if (!_modelsToUpdate.Contains(model)) _modelsToUpdate.Add(model);
            }

            return true;
        }

        /// <summary>
        /// When the tenant has no shops yet, the user is told and a placeholder shop is created
        /// first; after that the relationship's own shop is created. That shop is named with the
        /// prefix plus the customer tenant's name, so a tenant named North gives "Ice: North".
        /// </summary>
        private async Task<IShop> CreateShop(IMainService mainService, ISyncTenant customerTenant)
        {
            var resolver = this.GetDependencyResolver();
            if (!mainService.Shops.Any())
            {
                var messageService = resolver.Resolve<IMessageService>();
                await messageService.ShowInformationAsync(
                    "Es ist noch kein Shop vorhanden. Daher wird ein Shop zur späteren Verwendung angelegt. " +
                    "Dieses Prozedere ist nötig, damit Sie keine Multishop Lizenz nur " +
                    "weil Sie den Mandanten Abgleich nutzen.",
                    "QuareZo 3 | Inter Company Exchange");
                _ = mainService.CreateShop("DUMMY Shop (zur freien Verwendung)");
            }

            return mainService
                .CreateShop("Ice: " + customerTenant.Name);
        }

        /// <summary>
        /// Task.Yield returns control to the caller before the record is built, and the rest runs
        /// as a continuation.
        /// </summary>
        private static async Task<ILieferant> CreateSupplierFromCompanyAsync(ISupplierService supplierService,
            IFirma company, string customerNumber)
        {
            await Task.Yield();
            var supplier = supplierService.CreateInstance<ILieferant>();

            supplier.CustomerNumberAtSupplier = customerNumber;
            supplier.Firma = company.Name;
            if (!string.IsNullOrEmpty(company.Unternehmer))
            {
                // The last space-separated word becomes the surname, and the first name is the
                // full text with that word removed and then trimmed; "X Y Z" gives surname "Z" and
                // first name "X Y".
                var names = company.Unternehmer.Split(' ');
                supplier.Nachname = names.Last();
                supplier.Vorname = company.Unternehmer.Replace(supplier.Nachname, "").Trim();
            }

            supplier.Kontakt = company.Unternehmer;
            supplier.Strasse = company.Strasse;
            supplier.Plz = company.PLZ;
            supplier.Ort = company.Ort;
            supplier.UstId = company.UstId;

            supplier.Aktiv = true;
            supplier.Dropshipping = true;

            supplier.EMail = company.EMail;
            // A failure in the ISO lookup or in choosing defaults is only logged as a warning, and
            // the supplier is still saved with whatever was set before the failure.
            try
            {
                var mainService = supplierService.CreateService<IMainService>();
                supplier.CountryIso = GetCountry(company, mainService);

                if (supplier is ILieferant100000 supplier1000)
                {
                    // On the newer supplier type, the default company is the first active company,
                    // and the default warehouse is the first warehouse belonging to that company.
                    // Both are looked up through the main service obtained from the supplier
                    // service.
                    supplier1000.StandardFirmaId = mainService.Companys.AsQueryable().Where(x => x.Aktiv).Select(x => x.FirmaId)
                        .FirstOrDefault();
                    supplier1000.StandardLagerId = mainService.CreateService<IWareHouseManagementService>().WareHouses.AsQueryable()
                        .Where(x => x.FirmaId == supplier1000.StandardFirmaId)
                        .Select(x => x.WarenLagerId).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                logger.Warn(Resources.WelnefenTenantRelationshipSettingsViewModel_CreateCustomerFromCompany_Fehler_beim_Ermitteln_des_ISO_Codes, e);
            }

            supplier.CountryName = company.Land;

            supplier.TelZentralle = company.Tel;
            supplier.Fax = company.Fax;
            supplier.Www = company.Www;

            supplierService.AddOrUpdateSupplier(supplier);
            return supplier;
        }

        /// <summary>
        /// Matches the country by exact name and returns the first ISO code, or null when no
        /// country has that name.
        /// </summary>
        private static string GetCountry(IFirma company, IMainService generalService)
        {
            return generalService.Laender.Where(t => t.Name == company.Land).Select(t => t.ISO).FirstOrDefault();
        }

        /// <summary>
        /// Builds the customer the same way as the supplier: the same name split, address and
        /// contact fields, and an ISO lookup whose failure is only logged. The record is saved
        /// through the customer service.
        /// </summary>
        private static async Task<IKunde> CreateCustomerFromCompanyAsync(ICustomerService customerService,
            IFirma company)
        {
            await Task.Yield();
            var firma = customerService.CreateInstance<IKunde>();

            firma.Firma = company.Name;
            if (!string.IsNullOrEmpty(company.Unternehmer))
            {
                var names = company.Unternehmer.Split(' ');
                firma.Name = names.Last();
                firma.Vorname = company.Unternehmer.Replace(firma.Name, "").Trim();
            }

            firma.Strasse = company.Strasse;

            firma.Aktiv = true;
            firma.Plz = company.PLZ;
            firma.Ort = company.Ort;

            firma.CountryName = company.Land;

            firma.Tel = company.Tel;
            firma.Fax = company.Fax;

            firma.EMail = company.EMail;
            firma.UstId = company.UstId;
            firma.Www = company.Www;

            try
            {
                var mainService = customerService.CreateService<IMainService>();
                firma.CountryIso = GetCountry(company, mainService);
            }
            catch (Exception e)
            {
                logger.Warn(Resources.WelnefenTenantRelationshipSettingsViewModel_CreateCustomerFromCompany_Fehler_beim_Ermitteln_des_ISO_Codes, e);
            }

            customerService.AddOrUpdateCustomer(firma);
            return firma;
        }

        /// <summary>
        /// Opens the same dialog on the selected relationship's own model, so edits change that
        /// model directly. The selection is cleared once the dialog call returns, and that
        /// continuation resumes on the captured context.
        /// </summary>
        private async Task ChangeExecute()
        {
            if (SelectedTenantRelationship == null) return;
            var model = SelectedTenantRelationship.Model;
            var tf = this.GetTypeFactory();

            var allTenants = await _syncTenantService.GetActiveTenantsAsync();
            var vm = tf
                .CreateInstanceWithParametersAndAutoCompletion<TenantRelationshipViewModel>(allTenants.AsEnumerable(), model);
            var visualizer = this.GetDependencyResolver().Resolve<IVisualizerService>();
            await visualizer.ShowWindowDialogAsync(vm, OnChangeFinished);
            SelectedTenantRelationship = null;
        }

        /// <summary>
        /// A confirmed change queues the model for update without checking for duplicates;
        /// SaveAsync skips the update when the model is still a pending addition.
        /// </summary>
        private void OnChangeFinished(object sender, UICompletedEventArgs e)
        {
            if (e.DataContext is TenantRelationshipViewModel viewModel)
                if (e.Result.GetValueOrDefault())
                    _modelsToUpdate.Add(viewModel.Model);
        }

        private bool CanChangeExecute() => SelectedTenantRelationship != null;
    }
}
