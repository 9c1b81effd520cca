/*
 * Lets the user pick, for one tenant relationship, the supplier tenant and a shop in it, shows the
 * linked customer, and writes those choices back into the shared TenantRelationshipModel. The
 * constructor fills the tenant list. Setting SelectedTenant always reloads the shop list through
 * FetchShops, which preselects the shop whose ShopId equals Model.SyncShopId. InitializeAsync
 * selects the tenant matching Model.TenantSupplierId, which triggers that shop load, and then
 * reads the customer for Model.CustomerId from that tenant's database on a worker task. SaveAsync
 * copies the tenant, customer and shop ids back into the model, but only after InitializeAsync has
 * run to its end.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;

    using Catel.Collections;
    using Catel.Data;
    using Catel.IoC;
    using Catel.Services;

    using JetBrains.Annotations;

    using Torlenex.Core.Database;
    using Torlenex.JTLWawi;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.Mvvm;
    using Torlenex.Projects.InterCompanyExchange.Model;
    using Torlenex.Utils.Service;

    #endregion

    internal abstract class SupplierTenantTabViewModel : TenantRelationshipTabViewModel
    {
        #region Fields

        public static readonly PropertyData SelectedTenantProperty = RegisterProperty<SupplierTenantTabViewModel, ComboBoxViewModel<ISyncTenant>>(x => x.SelectedTenant);

        public static readonly PropertyData CustomerProperty = RegisterProperty<SupplierTenantTabViewModel, IKunde>(x => x.Customer);

        public static readonly PropertyData SelectedShopProperty = RegisterProperty<SupplierTenantTabViewModel, ComboBoxViewModel<IShop>>(x => x.SelectedShop);

        /// <summary>
        /// The factory gives each instance its own collection, with
        /// AutomaticallyDispatchChangeNotifications switched on for the Clear and AddRange calls
        /// made in FetchShops; AvailableTenants below is built the same way.
        /// </summary>
        public static readonly PropertyData AvailableShopsProperty = RegisterProperty<SupplierTenantTabViewModel, ObservableCollection<ComboBoxViewModel<IShop>>>(
            x => x.AvailableShops,
            () => new FastObservableCollection<ComboBoxViewModel<IShop>> { AutomaticallyDispatchChangeNotifications = true });

        public static readonly PropertyData AvailableTenantsProperty = RegisterProperty<SupplierTenantTabViewModel, ObservableCollection<ComboBoxViewModel<ISyncTenant>>>(
            x => x.AvailableTenants,
            () => new FastObservableCollection<ComboBoxViewModel<ISyncTenant>> { AutomaticallyDispatchChangeNotifications = true });

        /// <summary>
        /// Set only at the end of a completed InitializeAsync. Until then SaveAsync leaves the
        /// model's ids untouched, so a tab whose load threw or never ran does not overwrite them
        /// with empty selections.
        /// </summary>
        private bool _isInitialized;

        #endregion

        #region Constructors

        protected SupplierTenantTabViewModel(
            [NotNull] ILanguageService languageService,
            TenantRelationshipModel model,
            IEnumerable<ISyncTenant> tenants,
            [NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService)
            : base(model, applicationSettingsWrapperService)
        {
            if (languageService == null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            this.LanguageService = languageService;

            // Tenants are listed by Name and keep the tenant itself as the item value; its Id is
            // what InitializeAsync matches and what SaveAsync stores.
            foreach (var syncTenant in tenants)
            {
                this.AvailableTenants.Add(new ComboBoxViewModel<ISyncTenant>(syncTenant.Name, syncTenant));
            }
        }

        #endregion

        #region Properties

        public ObservableCollection<ComboBoxViewModel<ISyncTenant>> AvailableTenants
        {
            get => this.GetValue<ObservableCollection<ComboBoxViewModel<ISyncTenant>>>(AvailableTenantsProperty);
        }

        public override string Title => this.LanguageService.GetString("Ice_SupplierTenantTabTitle");

        public ComboBoxViewModel<ISyncTenant> SelectedTenant
        {
            get => this.GetValue<ComboBoxViewModel<ISyncTenant>>(SelectedTenantProperty);

            set
            {
                this.SetValue(SelectedTenantProperty, value);
                // Every assignment, including the one in InitializeAsync and a null, goes through
                // FetchShops, which runs synchronously in the setter and lets exceptions from the
                // shop query escape it.
                this.FetchShops();
            }
        }

        public IKunde Customer
        {
            get => this.GetValue<IKunde>(CustomerProperty);
            protected set
            {
                // CustomerName and CustomerToolTip are computed from Customer and have no
                // registered property of their own, so their change notifications are raised here
                // by hand.
                this.SetValue(CustomerProperty, value);
                this.RaisePropertyChanged(() => this.CustomerName);
                this.RaisePropertyChanged(() => this.CustomerToolTip);
            }
        }

        public virtual string CustomerName
        {
            get
            {
                // Builds "Firma | Name, Vorname", leaving out empty parts and adding the bar only
                // when both Firma and Name are set; the final Trim drops the space before Name and
                // after Vorname. Example: Firma F, Name N, Vorname V gives "F | N, V"; only
                // Vorname V gives ", V".
                var sb = new StringBuilder();

                if (this.Customer == null)
                {
                    sb.Append(this.LanguageService.GetString("Ice_CustomerNotSelected"));
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.Customer.Firma))
                    {
                        sb.AppendFormat("{0}", this.Customer.Firma);
                    }

                    if (!string.IsNullOrEmpty(this.Customer.Firma) && !string.IsNullOrEmpty(this.Customer.Name))
                    {
                        sb.Append(" |");
                    }

                    if (!string.IsNullOrEmpty(this.Customer.Name))
                    {
                        sb.AppendFormat(" {0}", this.Customer.Name);
                    }

                    if (!string.IsNullOrEmpty(this.Customer.Vorname))
                    {
                        sb.AppendFormat(", {0} ", this.Customer.Vorname);
                    }
                }


                return sb.ToString().Trim();
            }
        }

        public virtual string CustomerToolTip
        {
            get
            {
                // The first line holds the localized number title and Kundennummer; Firma and Name
                // each start a new line, which leaves an empty line after the number, and Vorname
                // follows Name after a comma. Street, "Plz Ort" and CountryName close it on their
                // own lines and are added even when empty.
                var sb = new StringBuilder();

                if (this.Customer != null)
                {
                    sb.AppendFormat("{0} {1}", this.LanguageService.GetString("Ice_CustomerNumberTitle"), this.Customer.Kundennummer);
                    sb.AppendLine();

                    if (!string.IsNullOrEmpty(this.Customer.Firma))
                    {
                        sb.AppendLine();
                        sb.AppendFormat("{0}", this.Customer.Firma);
                    }

                    if (!string.IsNullOrEmpty(this.Customer.Name))
                    {
                        sb.AppendLine();
                        sb.AppendFormat(" {0}", this.Customer.Name);
                    }

                    if (!string.IsNullOrEmpty(this.Customer.Vorname))
                    {
                        sb.AppendFormat(", {0} ", this.Customer.Vorname);
                    }

                    sb.AppendLine();
                    sb.AppendFormat("{0}", this.Customer.Strasse);
                    sb.AppendLine();
                    sb.AppendFormat("{0} {1}", this.Customer.Plz, this.Customer.Ort);
                    sb.AppendLine();
                    sb.AppendFormat("{0}", this.Customer.CountryName);
                }

                var s = sb.ToString();
                // A set customer always yields text, so null comes back only when no customer is
                // set, instead of an empty string.
                if (string.IsNullOrEmpty(s))
                {
                    s = null;
                }

                return s;
            }
        }

        public ComboBoxViewModel<IShop> SelectedShop
        {
            get => this.GetValue<ComboBoxViewModel<IShop>>(SelectedShopProperty);

            set => this.SetValue(SelectedShopProperty, value);
        }

        public ObservableCollection<ComboBoxViewModel<IShop>> AvailableShops
        {
            get => this.GetValue<ObservableCollection<ComboBoxViewModel<IShop>>>(AvailableShopsProperty);
        }

        protected ILanguageService LanguageService { get; }

        #endregion

        #region Methods

        public override void PreInit()
        {
        }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            var dependencyResolver = this.GetDependencyResolver();

            var jtlDbLocator = dependencyResolver.Resolve<IJtlWawiDatabaseService>();

            // SingleOrDefault leaves SelectedTenant null when no tenant has the stored id and
            // throws if several share it; the assignment runs FetchShops before the customer is
            // read.
            this.SelectedTenant = this.AvailableTenants.SingleOrDefault(x => x.GetValue().Id == this.Model.TenantSupplierId);

            if (this.SelectedTenant != null)
            {
                // The lookup runs on a thread-pool task and is skipped without a tenant, leaving
                // Customer null so that SaveAsync stores 0. The customer service is opened for the
                // selected tenant only for this one call, and Customer is assigned on that worker
                // thread; the base class enables DispatchPropertyChangedEvent.
                await Task.Run(() =>
                {
                    using (var customerService = jtlDbLocator.GetElementByTenant<ICustomerService>(this.SelectedTenant.GetValue().Id))
                    {
                        this.Customer = customerService.GetCustomerById(this.Model.CustomerId);
                    }
                });
            }

            this._isInitialized = true;
        }

        protected override Task<bool> SaveAsync()
        {
            // Before initialization has finished, only the base save runs and the model keeps its
            // stored values.
            if (!this._isInitialized)
            {
                return base.SaveAsync();
            }

            // Kept as stored when initialization completed without a matching tenant and the user
            // selected none.
            if (this.SelectedTenant != null)
                this.Model.TenantSupplierId = this.SelectedTenant.GetValue().Id;
            // Zero stands for no customer.
            this.Model.CustomerId = this.Customer?.KundeId ?? 0;

            // Zero stands for no shop; for example, switching to a tenant whose shops lack the
            // stored SyncShopId leaves SelectedShop null, and the save then writes 0.
            this.Model.SyncShopId = this.SelectedShop?.GetValue().ShopId ?? 0;

            // The ids are written first so the base save, with its explicit view-model-to-model
            // mappings, sees them.
            return base.SaveAsync();
        }

        protected void FetchShops()
        {
            // Without a tenant the current shop list and selection are left unchanged.
            if (this.SelectedTenant == null)
            {
                return;
            }

            // Services are resolved on each call, and the main service is opened for the selected
            // tenant's Id only for the read.
            var dependencyResolver = this.GetDependencyResolver();

            var databaseService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();
            var dispatcherService = dependencyResolver.Resolve<IDispatcherService>();

            var shops = new List<IShop>();
            using (var mainService = databaseService.GetElementByTenant<IMainService>(this.SelectedTenant.GetValue().Id))
            {
                // A failure while reading shops leaves an empty list and no selected shop and
                // reaches the caller, so InitializeAsync does not finish and SaveAsync keeps the
                // stored shop id.
                try
                {
                    // ToArray enumerates Shops while mainService is still undisposed; only the
                    // copied list is used afterwards.
                    shops.AddRange(mainService.Shops.ToArray());
                }
                catch (Exception)
                {
                    this.AvailableShops.Clear();
                    this.SelectedShop = null;
                    throw;
                }
            }

            // The list is replaced as a whole and the selection is recomputed from
            // Model.SyncShopId rather than carried over; SingleOrDefault throws if two shops share
            // that id.
            this.AvailableShops.Clear();

            var comboBoxShops = shops.Select(x => new ComboBoxViewModel<IShop>(x.Name, x)).ToArray();
            this.AvailableShops.AddRange(comboBoxShops);

            this.SelectedShop = this.AvailableShops.SingleOrDefault(x => x.GetValue().ShopId == this.Model.SyncShopId);
        }

        #endregion
    }
}
