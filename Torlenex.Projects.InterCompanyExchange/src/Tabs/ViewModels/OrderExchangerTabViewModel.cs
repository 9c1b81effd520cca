/*
 * Edits the order-exchange settings of one tenant relationship: whether exchange is on, the
 * default, dropshipping and optional customer shipment methods, the payment method, payment term,
 * order discount, and the tax-group and invoice-blocking flags. Scalar settings are bound two-way
 * to the Model through ViewModelToModel. The method selections are combo-box entries whose ids
 * reach the Model only in SaveAsync. Two background loads fill the choice lists: OnTenantSelected
 * loads shipment and payment methods, and a SelectedTenant change on the customer tenant tab loads
 * the customer shipment methods, each load guarded by its own generation counter. ValidateFields
 * reports missing selections and an out-of-range discount while exchange is enabled.
 */
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Quartz.Util;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    /// <summary>
    /// These attributes make Catel pass property changes of the listed view model types to
    /// OnViewModelPropertyChanged, where the customer tenant's selection is picked up.
    /// </summary>
    [InterestedIn(typeof(CustomerTenantTabViewModel))]
    [InterestedIn(typeof(CustomerTenantTabCreateViewModel))]
    [InterestedIn(typeof(CustomerTenantTabReadViewModel))]
    internal class OrderExchangerTabViewModel : ModuleTabBaseViewModel
    {
        /// <summary>
        /// Used only to resolve the localized Title.
        /// </summary>
        private readonly ILanguageService _languageService;

        /// <summary>
        /// Throws ArgumentNullException for a null language service; the model and settings service
        /// are passed to the base class.
        /// </summary>
        public OrderExchangerTabViewModel([NotNull] TenantRelationshipModel model,
            [NotNull] ILanguageService languageService,
            [NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService) : base(model, applicationSettingsWrapperService)
        {
            if (languageService == null)
                throw new ArgumentNullException(nameof(languageService));

            _languageService = languageService;
        }

        public static readonly PropertyData DefaultShipmentMethodProperty =
            RegisterProperty<OrderExchangerTabViewModel, ComboBoxViewModel<IShipmentType>>(
                x => x.DefaultShipmentMethod, addINotifyPropertyChangedSupport: true);

        public static readonly PropertyData DropshippingShipmentMethodProperty =
            RegisterProperty<OrderExchangerTabViewModel, ComboBoxViewModel<IShipmentType>>(
                x => x.DropshippingShipmentMethod, addINotifyPropertyChangedSupport: true);

        public static readonly PropertyData PaymentMethodProperty =
            RegisterProperty<OrderExchangerTabViewModel, ComboBoxViewModel<IZahlungsArt>>(
                x => x.PaymentMethod, addINotifyPropertyChangedSupport: true);

        /// <summary>
        /// The factory gives each instance its own list, which is set to dispatch its change
        /// notifications automatically; FetchPaymentMethods fills it from inside Task.Run.
        /// </summary>
        public static readonly PropertyData AvailableShipmentTypesProperty =
            RegisterProperty(nameof(AvailableShipmentTypes),
                typeof(ObservableCollection<ComboBoxViewModel<IShipmentType>>),
                () => new FastObservableCollection<ComboBoxViewModel<IShipmentType>>()
                { AutomaticallyDispatchChangeNotifications = true }, addINotifyPropertyChangedSupport: true);

        public static readonly PropertyData AvailablePaymentMethodsProperty =
            RegisterProperty(nameof(AvailablePaymentMethods),
                typeof(ObservableCollection<ComboBoxViewModel<IZahlungsArt>>),
                () => new FastObservableCollection<ComboBoxViewModel<IZahlungsArt>>()
                { AutomaticallyDispatchChangeNotifications = true }, addINotifyPropertyChangedSupport: true);

        public static readonly PropertyData TimeForPaymentProperty =
            RegisterProperty<OrderExchangerTabViewModel, int>(x => x.TimeForPayment, addINotifyPropertyChangedSupport: true);

        public static readonly PropertyData OrderDiscountProperty =
            RegisterProperty<OrderExchangerTabViewModel, decimal>(
                x => x.OrderDiscount, addINotifyPropertyChangedSupport: true);

        public static readonly PropertyData EnabledProperty =
            RegisterProperty<OrderExchangerTabViewModel, bool>(x => x.Enabled, addINotifyPropertyChangedSupport: true);

        /// <summary>
        /// Filled by FetchShippingMethods through the dispatcher, always starting with the "Keine"
        /// entry.
        /// </summary>
        public static readonly PropertyData AvailableCustomerShipmentMethodsProperty =
            RegisterProperty(nameof(AvailableCustomerShipmentMethods),
                typeof(ObservableCollection<ComboBoxViewModel<IShipmentType>>),
                () => new FastObservableCollection<ComboBoxViewModel<IShipmentType>>()
                { AutomaticallyDispatchChangeNotifications = true }, addINotifyPropertyChangedSupport: true);

        public static readonly PropertyData CustomerShipmentMethodProperty =
            RegisterProperty<OrderExchangerTabViewModel, ComboBoxViewModel<IShipmentType>>(
                x => x.CustomerShipmentMethod, addINotifyPropertyChangedSupport: true);

        public static readonly PropertyData ModuleActiveProperty =
            RegisterProperty<OrderExchangerTabViewModel, bool>(x => x.ModuleActive, addINotifyPropertyChangedSupport: true);

        /// <summary>
        /// Starts as true until the two-way binding to the Model supplies its value.
        /// </summary>
        public static readonly PropertyData BlockDirectInvoiceCreationProperty =
            RegisterProperty<OrderExchangerTabViewModel, bool>(x =>
                    x.BlockDirectInvoiceCreation,
                () => true, addINotifyPropertyChangedSupport: true);

        /// <summary>
        /// Mirrors Model.OrderExchangeEnabled and gates both SaveAsync and ValidateFields: when
        /// false, no selection is checked or written back.
        /// </summary>
        [ViewModelToModel("Model", nameof(TenantRelationshipModel.OrderExchangeEnabled), ViewModelToModelMode.TwoWay)]
        public bool Enabled { get => GetValue<bool>(EnabledProperty); set => SetValue(EnabledProperty, value); }

        /// <summary>
        /// Read one-way from SettingStore, not from Model, so changing it here never writes back;
        /// it is separate from Enabled.
        /// </summary>
        [ViewModelToModel(nameof(SettingStore), "OrderExchangeEnabled", ViewModelToModelMode.OneWay)]
        public override bool ModuleActive { get => GetValue<bool>(ModuleActiveProperty); set => SetValue(ModuleActiveProperty, value); }

        public ObservableCollection<ComboBoxViewModel<IShipmentType>> AvailableCustomerShipmentMethods =>
            GetValue<ObservableCollection<ComboBoxViewModel<IShipmentType>>>(AvailableCustomerShipmentMethodsProperty);

        /// <summary>
        /// Not marked Required and not checked in ValidateFields; choosing "Keine" leads SaveAsync
        /// to store a null id.
        /// </summary>
        public ComboBoxViewModel<IShipmentType> CustomerShipmentMethod { get => GetValue<ComboBoxViewModel<IShipmentType>>(CustomerShipmentMethodProperty); set => SetValue(CustomerShipmentMethodProperty, value); }

        public override string Title => _languageService.GetString("Ice_OrderExchangerTitle");

        /// <summary>
        /// The Required attribute is backed by an explicit null check in ValidateFields, which
        /// applies only while Enabled.
        /// </summary>
        [Required]
        public ComboBoxViewModel<IShipmentType> DefaultShipmentMethod { get => GetValue<ComboBoxViewModel<IShipmentType>>(DefaultShipmentMethodProperty); set => SetValue(DefaultShipmentMethodProperty, value); }

        [Required]
        public ComboBoxViewModel<IShipmentType> DropshippingShipmentMethod { get => GetValue<ComboBoxViewModel<IShipmentType>>(DropshippingShipmentMethodProperty); set => SetValue(DropshippingShipmentMethodProperty, value); }

        [Required]
        public ComboBoxViewModel<IZahlungsArt> PaymentMethod { get => GetValue<ComboBoxViewModel<IZahlungsArt>>(PaymentMethodProperty); set => SetValue(PaymentMethodProperty, value); }

        [ViewModelToModel("Model", nameof(TenantRelationshipModel.BlockDirectInvoiceCreation), ViewModelToModelMode.TwoWay)]
        public bool BlockDirectInvoiceCreation { get => GetValue<bool>(BlockDirectInvoiceCreationProperty); set => SetValue(BlockDirectInvoiceCreationProperty, value); }

        public ObservableCollection<ComboBoxViewModel<IShipmentType>> AvailableShipmentTypes => GetValue<ObservableCollection<ComboBoxViewModel<IShipmentType>>>(AvailableShipmentTypesProperty);

        public ObservableCollection<ComboBoxViewModel<IZahlungsArt>> AvailablePaymentMethods => GetValue<ObservableCollection<ComboBoxViewModel<IZahlungsArt>>>(AvailablePaymentMethodsProperty);

        [ViewModelToModel("Model", nameof(TenantRelationshipModel.TimeForPayment), ViewModelToModelMode.TwoWay)]
        public int TimeForPayment { get => GetValue<int>(TimeForPaymentProperty); set => SetValue(TimeForPaymentProperty, value); }

        [ViewModelToModel("Model", nameof(TenantRelationshipModel.OrderDiscount), ViewModelToModelMode.TwoWay)]
        public decimal OrderDiscount { get => GetValue<decimal>(OrderDiscountProperty); set => SetValue(OrderDiscountProperty, value); }

        /// <summary>
        /// Runs the base save first, then copies the ids of the selected entries into the Model; it
        /// returns true on both paths.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            await base.SaveAsync();

            // With exchange disabled, the previously stored method ids stay in the Model
            // unchanged.
            if (!Enabled)
            {
                return true;
            }

            // GetValue is dereferenced without a null check; these three selections must be
            // non-null, which ValidateFields demands while Enabled.
            Model.DefaultShipmentMethodId = DefaultShipmentMethod.GetValue().ShipmentId;
            Model.DropshippingShipmentMethodId = DropshippingShipmentMethod.GetValue().ShipmentId;
            Model.PaymentMethodId = PaymentMethod.GetValue().ZahlungsArtId;
            // The "Keine" entry wraps null, so the null-conditional chain stores a null id for it
            // and for no selection at all.
            Model.CustomerShipmentMethodId = CustomerShipmentMethod?.GetValue()?.ShipmentId;

            return true;
        }


        /// <summary>
        /// Reacts only to a CustomerTenantTabViewModel whose SelectedTenant changed and is not
        /// null; every change is still passed to the base class afterwards.
        /// </summary>
        protected override void OnViewModelPropertyChanged(IViewModel viewModel, string propertyName)
        {
            if (viewModel is CustomerTenantTabViewModel model && model.SelectedTenant != null && propertyName.Equals(nameof(CustomerTenantTabViewModel.SelectedTenant)))
            {
                // The returned task is not awaited, so the handler returns at once while the load
                // runs in the background.
                FetchShippingMethods(model.SelectedTenant.GetValue());
            }

            base.OnViewModelPropertyChanged(viewModel, propertyName);
        }

        /// <summary>
        /// Loads the active shipment methods of the given customer tenant on a worker thread and
        /// applies them on the dispatcher, replacing the customer list and reselecting the stored
        /// method.
        /// </summary>
        private Task FetchShippingMethods(ISyncTenant tenant)
        {
            // Each call takes a new number; only the call still holding the highest number may
            // apply its result. Example: tenant A takes 1 and tenant B takes 2; when A's load
            // finishes later, 1 is no longer the current value, so A's list is dropped.
            var generation = Interlocked.Increment(ref _fetchGeneration2);
            return Task.Run(() =>
            {
                // Every request loads its tenant's methods; only the results of the latest
                // request are applied, so an earlier tenant never overwrites a later one.
                var dependencyResolver = this.GetDependencyResolver();
                var jtlWawiDatabaseService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();
                var dispatcherService = dependencyResolver.Resolve<IDispatcherService>();

                IList<ComboBoxViewModel<IShipmentType>> shipmentTypes = new List<ComboBoxViewModel<IShipmentType>>();
                // The first entry wraps null and stands for "no customer shipment method"; it is
                // the fallback selection below.
                shipmentTypes.Add(new ComboBoxViewModel<IShipmentType>("Keine", null));

                // The order service is disposed when the block ends, before the result is applied;
                // the list keeps the entity objects it already read.
                using (var orderService = jtlWawiDatabaseService.GetElementByTenant<IOrderService>(tenant.Id))
                {
                    // ToArray loads every shipment method first, so the Active filter runs in
                    // memory on the loaded objects.
                    foreach (var shipmentType in orderService.ShipmentMethods.AsQueryable().ToArray().Where((x) => x.Active))
                    {
                        shipmentTypes.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IShipmentType>>(shipmentType.Name, shipmentType));
                    }
                }

                dispatcherService.BeginInvokeIfRequired(() =>
                {
                    // Checked on the dispatcher, right before the list is replaced, so a newer
                    // request started meanwhile wins.
                    if (generation != Volatile.Read(ref _fetchGeneration2))
                        return;

                    AvailableCustomerShipmentMethods.Clear();
                    AvailableCustomerShipmentMethods.AddRange(shipmentTypes);
                    // Selects the entry whose id equals the stored CustomerShipmentMethodId, or
                    // falls back to "Keine" when none matches; SingleOrDefault throws if two
                    // entries share that id.
                    CustomerShipmentMethod = shipmentTypes.SingleOrDefault(x => x.GetValue()?.ShipmentId == Model.CustomerShipmentMethodId) ?? shipmentTypes.First(); ;
                });
            });
        }

        /// <summary>
        /// Starts the load of shipment and payment methods for the given tenant without awaiting
        /// it.
        /// </summary>
        protected override void OnTenantSelected(ISyncTenant tenant)
        {
            FetchPaymentMethods(tenant);
        }

        /// <summary>
        /// Loads active shipment methods and all payment methods of the tenant in one order-service
        /// session, then replaces both lists and reselects the three stored ids.
        /// </summary>
        private Task FetchPaymentMethods(ISyncTenant tenant)
        {
            // Uses its own counter, so this load and the customer load never discard each other's
            // results.
            var generation = Interlocked.Increment(ref _fetchGeneration);
            return Task.Run(() =>
            {
                // Same rule as the customer fetch: every request loads its tenant's methods; only
                // the results of the latest request are applied.
                var dependencyResolver = this.GetDependencyResolver();
                var jtlWawiDatabaseService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();

                IList<ComboBoxViewModel<IShipmentType>> shipmentTypes = new List<ComboBoxViewModel<IShipmentType>>();
                IList<ComboBoxViewModel<IZahlungsArt>> paymentTypes = new List<ComboBoxViewModel<IZahlungsArt>>();

                using (var orderService = jtlWawiDatabaseService.GetElementByTenant<IOrderService>(tenant.Id))
                {
                    foreach (var shipmentType in orderService.ShipmentMethods.AsQueryable().ToArray().Where((x) => x.Active))
                    {
                        shipmentTypes.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IShipmentType>>(shipmentType.Name, shipmentType));
                    }

                    // Unlike shipment methods, payment methods are not filtered by Active.
                    foreach (var paymentType in orderService.Zahlungsarten.AsQueryable())
                    {
                        paymentTypes.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IZahlungsArt>>(paymentType.Name, paymentType));
                    }
                }

                // Stale results are discarded here on the worker thread, after the load and before
                // any list is touched.
                if (generation != Volatile.Read(ref _fetchGeneration))
                    return;

                AvailableShipmentTypes.Clear();
                AvailablePaymentMethods.Clear();
                AvailableShipmentTypes.AddRange(shipmentTypes);
                // If no entry matches the stored id, the selection becomes null, which
                // ValidateFields then reports while Enabled; a duplicate id makes SingleOrDefault
                // throw.
                DefaultShipmentMethod = shipmentTypes.SingleOrDefault((x) => x.GetValue().ShipmentId == Model.DefaultShipmentMethodId);
                DropshippingShipmentMethod = shipmentTypes.SingleOrDefault((x) => x.GetValue().ShipmentId == Model.DropshippingShipmentMethodId);

                AvailablePaymentMethods.AddRange(paymentTypes);
                PaymentMethod = paymentTypes.SingleOrDefault((x) => x.GetValue().ZahlungsArtId == Model.PaymentMethodId);
            });
        }
        /// <summary>
        /// Adds errors only while Enabled, then always lets the base class add its own results.
        /// </summary>
        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            if (Enabled)
            {
                // The discount must lie in 0 to 100 inclusive: -1 hits the first branch, 100.5 the
                // second, 0 and 100 pass; a value produces at most one of the two errors.
                if (OrderDiscount < 0)
                {
                    validationResults.Add(FieldValidationResult.CreateError(OrderDiscountProperty, "Der Wert muss größer oder gleich 0 sein."));
                }
                else if (OrderDiscount > 100)
                {
                    validationResults.Add(FieldValidationResult.CreateError(OrderDiscountProperty, "Der Wert muss kleiner oder gleich 100 sein."));
                }

                // These checks keep the GetValue calls in SaveAsync from meeting a null selection.
                if (DefaultShipmentMethod == null)
                {
                    validationResults.Add(FieldValidationResult.CreateError(DefaultShipmentMethodProperty, "Das Feld \"Versandart Normal\" ist erforderlich."));
                }

                if (DropshippingShipmentMethod == null)
                {
                    validationResults.Add(FieldValidationResult.CreateError(DropshippingShipmentMethodProperty, "Das Feld \"Versandart Dropshipping\" ist erforderlich."));
                }

                if (PaymentMethod == null)
                {
                    validationResults.Add(FieldValidationResult.CreateError(PaymentMethodProperty, "Das Feld \"Zahlart\" ist erforderlich."));
                }
            }

            base.ValidateFields(validationResults);
        }

        public static readonly PropertyData IsTaxGroupProperty =
            RegisterProperty<OrderExchangerTabViewModel, bool>(model => model.IsTaxGroup, addINotifyPropertyChangedSupport: true);

        /// <summary>
        /// Mirrors Model.TaxGroup two-way; it takes no part in validation or SaveAsync.
        /// </summary>
        [ViewModelToModel("Model", nameof(TenantRelationshipModel.TaxGroup), ViewModelToModelMode.TwoWay)]
        public bool IsTaxGroup { get => GetValue<bool>(IsTaxGroupProperty); set => SetValue(IsTaxGroupProperty, value); }

        /// <summary>
        /// Generation counter of FetchShippingMethods; it is changed through Interlocked and read
        /// with Volatile.Read from the dispatcher.
        /// </summary>
        private int _fetchGeneration2;
        /// <summary>
        /// Generation counter of FetchPaymentMethods, kept apart from the customer counter.
        /// </summary>
        private int _fetchGeneration;
    }
}
