/*
 * View models for listing tenants and tenant relationships in a Catel UI. SelectedTenantViewModel
 * adds a fixed Active flag to a combo box entry. TenantRelationshipListViewModel takes a
 * relationship model and the known tenants and picks the customer and supplier tenants by id in
 * its constructor. During InitializeAsync it then looks up, in each tenant's own database, the
 * supplier and the customer that the model refers to. Each stored property setter also raises
 * change notifications for the derived name, tooltip and flag properties, which have no storage of
 * their own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using Catel.MVVM;
using Catel.Services;

using JetBrains.Annotations;

using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.ViewModels
{
    using System;
    using Catel.MVVM;
    using JetBrains.Annotations;
    using Torlenex.Core;
    using Torlenex.Projects.InterCompanyExchange.Model;

    internal class SelectedTenantViewModel : Mvvm.ComboBoxViewModel<ISyncTenant>
    {
        public SelectedTenantViewModel(string title, ISyncTenant value, bool active = true) : base(title, value)
        {
            // Active is set only here, since its setter is private, and it defaults to true.
            this.Active = active;
        }
        public static readonly PropertyData ActiveProperty = RegisterProperty<SelectedTenantViewModel, bool>(x => x.Active);

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public bool Active
        {
            get { return GetValue<bool>(ActiveProperty); }
            private set { SetValue(ActiveProperty, value); }
        }

        /// <summary>
        /// The first property change after validation was suspended switches validation back on
        /// before the base class handles that change.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
            {
                this.SuspendValidation = false;
            }

            base.OnPropertyChanged(e);
        }
    }

    internal class TenantRelationshipListViewModel : ViewModelBase
    {
        public static readonly PropertyData ModelProperty = RegisterProperty<TenantRelationshipListViewModel, TenantRelationshipModel>(x => x.Model);
        /// <summary>
        /// Same rule as in SelectedTenantViewModel: any property change resumes suspended
        /// validation first.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
            {
                this.SuspendValidation = false;
            }

            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// The Catel Model attribute marks this property as the model of the view model.
        /// </summary>
        [Model]
        public TenantRelationshipModel Model
        {
            get { return GetValue<TenantRelationshipModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }
        /// <summary>
        /// model must not be null, because its ids are read right after it is stored.
        /// </summary>
        public TenantRelationshipListViewModel(IEnumerable<ISyncTenant> tenants, TenantRelationshipModel model)
        {
            this.Model = model;

            // tenants is enumerated once; SingleOrDefault gives null when no tenant has the id and
            // throws InvalidOperationException when two tenants do.
            var tenantArr = tenants.ToArray();
            this.TenantCustomer = tenantArr.SingleOrDefault(x => x.Id == model.TenantCustomerId);
            this.TenantSupplier = tenantArr.SingleOrDefault(x => x.Id == model.TenantSupplierId);
        }

        /// <summary>
        /// An already completed task, built once, stands in for a lookup that is not started;
        /// ContinueWhenAll throws on null entries, so the array below always needs three real
        /// tasks.
        /// </summary>
        private static readonly Task completed_task = new Func<Task>(() => { var tcs = new TaskCompletionSource<object>(); tcs.SetResult(null); return tcs.Task; }).Invoke();

        protected override Task InitializeAsync()
        {
            var baseTask = base.InitializeAsync();
            Task customerSupplier = null;
            Task supplierCustomer = null;

            // The database service is resolved once on the calling thread and shared by both
            // lookups.
            var dependencyResolver = this.GetDependencyResolver();
            var jtlDbLocator = dependencyResolver.Resolve<IJtlWawiDatabaseService>();

            if (this.TenantCustomer != null)
            {
                // The two lookups run concurrently on the thread pool; each opens a service scoped
                // to one tenant and disposes it when done.
                customerSupplier = Task.Factory.StartNew(() =>
                     {
                         using (var srv = jtlDbLocator.GetElementByTenant<ISupplierService>(this.TenantCustomer.Id))
                         {
                             // SingleOrDefault throws if the customer tenant holds two suppliers
                             // with this id, and that exception ends up in this task.
                             this.SupplierAtCustomer = srv.Suppliers.SingleOrDefault(x => x.LieferantId == Model.SupplierId);
                         }
                     });
            }
            if (this.TenantSupplier != null)
            {
                supplierCustomer = Task.Factory.StartNew(() =>
                     {
                         using (var srv = jtlDbLocator.GetElementByTenant<ICustomerService>(this.TenantSupplier.Id))
                         {
                             this.CustomerAtSupplier = srv.GetCustomerById(Model.CustomerId);
                         }
                     });

            }
            if (customerSupplier == null)
            {
                customerSupplier = completed_task;
            }
            if (supplierCustomer == null)
            {
                supplierCustomer = completed_task;
            }
            // Task.WaitAll inside the continuation rethrows any failure of the base task or a
            // lookup as an AggregateException, so the returned task faults if any of the three
            // failed; when all three succeed it finishes without waiting any further.
            return Task.Factory.ContinueWhenAll(new[] { baseTask, customerSupplier, supplierCustomer }, Task.WaitAll);
        }

        public ISyncTenant TenantSupplier
        {
            get { return GetValue<ISyncTenant>(TenantSupplierProperty); }

            // Name and Selected are computed from this value, so their change notifications are
            // raised here by hand.
            set
            {
                this.SetValue(TenantSupplierProperty, value);
                RaisePropertyChanged(() => TenantSupplierName);
                RaisePropertyChanged(() => TenantSupplierSelected);
            }
        }
        public string TenantSupplierName => TenantSupplier?.Name ?? string.Empty;
        public bool TenantSupplierSelected => this.TenantSupplier != null;
        public bool TenantCustomerSelected => this.TenantCustomer != null;
        public string TenantCustomerName => TenantCustomer?.Name ?? string.Empty;

        public ISyncTenant TenantCustomer
        {
            get { return GetValue<ISyncTenant>(TenantCustomerProperty); }

            set
            {
                this.SetValue(TenantCustomerProperty, value);
                RaisePropertyChanged(() => TenantCustomerName);
                RaisePropertyChanged(() => TenantCustomerSelected);
            }
        }

        public IKunde CustomerAtSupplier
        {
            get { return GetValue<IKunde>(CustomerAtSupplierProperty); }

            set
            {
                this.SetValue(CustomerAtSupplierProperty, value);
                RaisePropertyChanged(() => CustomerAtSupplierName);
                RaisePropertyChanged(() => CustomerAtSupplierTooltip);
            }
        }
        /// <summary>
        /// The tooltip keeps the untrimmed "Firma | Name, Vorname" text and is null while no
        /// customer is loaded.
        /// </summary>
        public string CustomerAtSupplierTooltip => CustomerAtSupplier == null ? null
           : $"{CustomerAtSupplier.Firma} | {CustomerAtSupplier.Name}, {CustomerAtSupplier.Vorname}";

        /// <summary>
        /// A supplier without a Firma gives an empty string here, and no supplier gives null.
        /// </summary>
        public string SupplierAtCustomerTooltip => SupplierAtCustomer == null ? null
           : SupplierAtCustomer.Firma ?? "";

        public ILieferant SupplierAtCustomer
        {
            get { return GetValue<ILieferant>(SupplierAtCustomerProperty); }

            set
            {
                this.SetValue(SupplierAtCustomerProperty, value);
                RaisePropertyChanged(() => SupplierAtCustomerName);
                RaisePropertyChanged(() => SupplierAtCustomerTooltip);
            }
        }
        public string SupplierAtCustomerName => SupplierAtCustomer?.Firma ?? string.Empty;
        /// <summary>
        /// Separators at either end are trimmed: with Firma and Vorname empty and Name "Shop", the
        /// text formats as " | Shop, " and becomes "Shop"; null parts format as empty text.
        /// </summary>
        public string CustomerAtSupplierName => CustomerAtSupplier == null ? string.Empty : $"{CustomerAtSupplier.Firma} | {CustomerAtSupplier.Name}, {CustomerAtSupplier.Vorname}".Trim(' ', '|', ',');

        /// <summary>
        /// Each property above reads and writes through one of these registrations, so the type
        /// given here must match the type used in its GetValue.
        /// </summary>
        public static readonly PropertyData TenantSupplierProperty = RegisterProperty<TenantRelationshipListViewModel, ISyncTenant>(x => x.TenantSupplier);
        public static readonly PropertyData TenantCustomerProperty = RegisterProperty<TenantRelationshipListViewModel, ISyncTenant>(x => x.TenantCustomer);
        public static readonly PropertyData SupplierAtCustomerProperty = RegisterProperty<TenantRelationshipListViewModel, ILieferant>(x => x.SupplierAtCustomer);
        public static readonly PropertyData CustomerAtSupplierProperty = RegisterProperty<TenantRelationshipListViewModel, IKunde>(x => x.CustomerAtSupplier);
    }
}
