/*
 * Backs the settings screen that decides, for one supplier, how each price is handled during mass
 * price calculation. There are four price kinds: net purchase price, default VK gross, Amazon VK
 * gross and eBay VK gross. Each kind has two PriceMode selections, one for supplier products and
 * one for sales products. The constructor builds the list of offered modes for each kind before
 * picking the supplier's stored mode from that list. Each change of a selection re-raises the
 * computed Calculate flag for its kind. Four commands open a price calculation dialog for one
 * PriceTarget, and a confirmed new calculation is attached to the supplier. SaveAsync copies all
 * eight selections and the stock option back before calling the base save.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.ScMassPriceCalculationPlugin.ViewModels
{
    public sealed class MassPriceCalculationViewModel : CalculationPluginConfigurationBaseViewModel
    {
        /// <summary>
        /// Each of the eight mode properties is registered with a null default and a change
        /// callback. The Calculate flags are computed rather than stored, so the callback must
        /// raise their change notification or bound views would not refresh.
        /// </summary>
        public static readonly PropertyData PurchasePriceNetSupplierProductModeProperty = RegisterProperty<MassPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model => model.PurchasePriceNetSupplierProductMode, null, (s, e) => s.OnPurchasePriceNetSupplierProductModeChanged());

        public static readonly PropertyData PurchasePriceNetSalesProductModeProperty = RegisterProperty<MassPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model => model.PurchasePriceNetSalesProductMode, null, (s, e) => s.OnPurchasePriceNetSalesProductModeChanged());

        public static readonly PropertyData DefaultVkGrossSupplierProductModeProperty = RegisterProperty<MassPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model => model.DefaultVkGrossSupplierProductMode, null, (s, e) => s.OnDefaultVkGrossSupplierProductModeChanged());

        public static readonly PropertyData DefaultVkGrossSalesProductModeProperty = RegisterProperty<MassPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model => model.DefaultVkGrossSalesProductMode, null, (s, e) => s.OnDefaultVkGrossSalesProductModeChanged());

        public static readonly PropertyData AmazonVkGrossSupplierProductModeProperty = RegisterProperty<MassPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model => model.AmazonVkGrossSupplierProductMode, null, (s, e) => s.OnAmazonVkGrossSupplierProductModeChanged());

        public static readonly PropertyData AmazonVkGrossSalesProductModeProperty = RegisterProperty<MassPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model => model.AmazonVkGrossSalesProductMode, null, (s, e) => s.OnAmazonVkGrossSalesProductModeChanged());

        public static readonly PropertyData EbayVkGrossSupplierProductModeProperty = RegisterProperty<MassPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model => model.EbayVkGrossSupplierProductMode, null, (s, e) => s.OnEbayVkGrossSupplierProductModeChanged());

        public static readonly PropertyData EbayVkGrossSalesProductModeProperty = RegisterProperty<MassPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model => model.EbayVkGrossSalesProductMode, null, (s, e) => s.OnEbayVkGrossSalesProductModeChanged());

        /// <summary>
        /// A factory lambda creates the collection, so every instance gets its own list. The
        /// constructor fills it, and there is no setter to replace it.
        /// </summary>
        public static readonly PropertyData AvailableDefaultVkGrossModesProperty = RegisterProperty<MassPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceMode>>>(x => x.AvailableDefaultVkGrossModes, () => new FastObservableCollection<ComboBoxViewModel<PriceMode>>());
        
        public static readonly PropertyData AvailableEbayVkGrossModesProperty = RegisterProperty<MassPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceMode>>>(x => x.AvailableEbayVkGrossModes, () => new FastObservableCollection<ComboBoxViewModel<PriceMode>>());

        public static readonly PropertyData AvailableAmazonVkGrossModesProperty = RegisterProperty<MassPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceMode>>>(x => x.AvailableAmazonVkGrossModes, () => new FastObservableCollection<ComboBoxViewModel<PriceMode>>());

        public static readonly PropertyData AvailablePurchasePriceNetModesProperty = RegisterProperty<MassPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceMode>>>(x => x.AvailablePurchasePriceNetModes, () => new FastObservableCollection<ComboBoxViewModel<PriceMode>>());

        /// <summary>
        /// The registered default is false. The constructor then replaces it with the stored option
        /// if that value parses as a bool.
        /// </summary>
        public static readonly PropertyData OnlySupplierWithAvailableStockProperty = RegisterProperty<MassPriceCalculationViewModel, bool>(x => x.OnlySupplierWithAvailableStock, false);

        private static readonly ILog logger = LogManager.GetLogger(typeof(MassPriceCalculationViewModel));

        private readonly ILanguageService _languageService;

        /// <summary>
        /// Each command is created on first access and cached in these fields, so the view always
        /// binds to the same instance.
        /// </summary>
        private ICommand _amazonVkGrossCommand;
        private ICommand _defaultVkGrossCommand;
        private ICommand _ebayVkGrossCommand;
        private ICommand _purchasePriceNetCommand;

        /// <summary>
        /// The supplier must not be null, because its stored modes are read below. A null
        /// languageService is rejected before anything else runs.
        /// </summary>
        public MassPriceCalculationViewModel(SupplierModel supplier, [NotNull] PluginModel model,
            VendorSessionHelper sessionHelper, [NotNull] ILanguageService languageService)
            : base(supplier, model, sessionHelper)
        {
            if (languageService == null)
            {
                throw new System.ArgumentNullException(nameof(languageService));
            }

            _languageService = languageService;

            // Entries are added in display order, and the purchase price list is the only one that
            // can hold three modes.
            var availableOptions = ComboBoxViewModelHelper.GenerateViewModels<PriceMode>().ToList();

            // The order of the Add calls is the order shown in the combo box. Ignore always comes
            // first and Calculate always last.
            AvailablePurchasePriceNetModes.Add(availableOptions.ElementFor(PriceMode.Ignore));
            // The same HasPurchasePrice test decides in OpenPriceDialog whether PurchasePriceNet
            // is offered as a price source, so the two places stay in step.
            var purchasePricePlugin = SessionHelper.SourcePlugin;
            // Apply is offered for purchase price only when the session's source plugin reports
            // HasPurchasePrice. A missing source plugin yields null, and null == true is false, so
            // Apply is not offered in that case.
            if (purchasePricePlugin?.SupportedSourceFeatures.Contains(SupplyConnectFeature.HasPurchasePrice) == true)
            {
                AvailablePurchasePriceNetModes.Add(availableOptions.ElementFor(PriceMode.Apply));
            }

            AvailablePurchasePriceNetModes.Add(availableOptions.ElementFor(PriceMode.Calculate));

            // The three sales price kinds offer only Ignore and Calculate.
            AvailableAmazonVkGrossModes.Add(availableOptions.ElementFor(PriceMode.Ignore));
            AvailableAmazonVkGrossModes.Add(availableOptions.ElementFor(PriceMode.Calculate));

            AvailableDefaultVkGrossModes.Add(availableOptions.ElementFor(PriceMode.Ignore));
            AvailableDefaultVkGrossModes.Add(availableOptions.ElementFor(PriceMode.Calculate));

            AvailableEbayVkGrossModes.Add(availableOptions.ElementFor(PriceMode.Ignore));
            AvailableEbayVkGrossModes.Add(availableOptions.ElementFor(PriceMode.Calculate));

            // The lists must be filled before this point, because each selection is looked up
            // there by the supplier's stored mode. A stored Apply with no HasPurchasePrice source
            // plugin has no Apply entry to match. The result then depends on ElementFor, and the
            // Calculate flags treat a null selection as not Calculate. Setting each selection also
            // fires its change callback.
            PurchasePriceNetSupplierProductMode =
                AvailablePurchasePriceNetModes.ElementFor(supplier.PurchasePriceNetSupplierProductMode);
            PurchasePriceNetSalesProductMode =
                AvailablePurchasePriceNetModes.ElementFor(supplier.PurchasePriceNetSalesProductMode);
            DefaultVkGrossSupplierProductMode = AvailableDefaultVkGrossModes.ElementFor(supplier.DefaultVkGrossSupplierProductMode);
            DefaultVkGrossSalesProductMode = AvailableDefaultVkGrossModes.ElementFor(supplier.DefaultVkGrossSalesProductMode);
            AmazonVkGrossSupplierProductMode =
                AvailableAmazonVkGrossModes.ElementFor(supplier.AmazonVkGrossSupplierProductMode);
            AmazonVkGrossSalesProductMode =
                AvailableAmazonVkGrossModes.ElementFor(supplier.AmazonVkGrossSalesProductMode);
            EbayVkGrossSupplierProductMode =
                AvailableEbayVkGrossModes.ElementFor(supplier.EbayVkGrossSupplierProductMode);
            EbayVkGrossSalesProductMode =
                AvailableEbayVkGrossModes.ElementFor(supplier.EbayVkGrossSalesProductMode);


            // Options
            if (bool.TryParse(GetProperty("OnlySupplierWithAvailableStock", bool.TrueString), out bool onlySupplierWithAvailableStockValue))
            {
                // The parsed value is applied only on success, so an unreadable stored value never
                // overwrites the default.
                OnlySupplierWithAvailableStock = onlySupplierWithAvailableStockValue;
            }
        }

        /// <summary>
        /// All four commands share OpenPriceDialog and differ only in the PriceTarget they pass.
        /// </summary>
        public ICommand DefaultVkGrossCommand
        {
            get
            {
                return _defaultVkGrossCommand ?? (_defaultVkGrossCommand = new TaskCommand(OnDefaultVkGrossCommandExecute));
            }
        }

        public ICommand EbayVkGrossCommand
        {
            get
            {
                return _ebayVkGrossCommand ?? (_ebayVkGrossCommand = new TaskCommand(OnEbayVkGrossCommandExecute));
            }
        }

        public ICommand AmazonVkGrossCommand
        {
            get
            {
                return _amazonVkGrossCommand ?? (_amazonVkGrossCommand = new TaskCommand(OnAmazonVkGrossCommandExecute));
            }
        }

        public ICommand PurchasePriceNetCommand
        {
            get
            {
                return _purchasePriceNetCommand ?? (_purchasePriceNetCommand = new TaskCommand(OnPurchasePriceNetCommandExecute));
            }
        }

        /// <summary>
        /// True when either the supplier-product mode or the sales-product mode is Calculate. A null
        /// selection counts as not Calculate. The view can use this to enable the purchase price
        /// calculation command.
        /// </summary>
        public bool CalculatePurchasePrice
        {
            get
            {
                return PurchasePriceNetSupplierProductMode?.GetValue() == PriceMode.Calculate ||
                       PurchasePriceNetSalesProductMode?.GetValue() == PriceMode.Calculate;
            }
        }

        /// <summary>
        /// Same rule as CalculatePurchasePrice, applied to default VK gross. For example, sales
        /// Ignore with supplier Calculate gives true, while both Ignore or both null gives false.
        /// </summary>
        public bool CalculateDefaultVkGrossPrice
        {
            get
            {
                return DefaultVkGrossSalesProductMode?.GetValue() == PriceMode.Calculate ||
                       DefaultVkGrossSupplierProductMode?.GetValue() == PriceMode.Calculate;
            }
        }

        /// <summary>
        /// For eBay VK gross, either selection being Calculate is enough to make this true.
        /// </summary>
        public bool CalculateEbayVkGrossPrice
        {
            get
            {
                return EbayVkGrossSalesProductMode?.GetValue() == PriceMode.Calculate ||
                       EbayVkGrossSupplierProductMode?.GetValue() == PriceMode.Calculate;
            }
        }

        /// <summary>
        /// For Amazon VK gross, either selection being Calculate is enough to make this true.
        /// </summary>
        public bool CalculateAmazonVkGrossPrice
        {
            get
            {
                return AmazonVkGrossSalesProductMode?.GetValue() == PriceMode.Calculate ||
                       AmazonVkGrossSupplierProductMode?.GetValue() == PriceMode.Calculate;
            }
        }

        /// <summary>
        /// The offered-mode lists have getters only. Views bind to their contents, which the
        /// constructor sets once.
        /// </summary>
        public FastObservableCollection<ComboBoxViewModel<PriceMode>> AvailableEbayVkGrossModes
        {
            get
            {
                return GetValue<FastObservableCollection<ComboBoxViewModel<PriceMode>>>(AvailableEbayVkGrossModesProperty);
            }
        }

        public FastObservableCollection<ComboBoxViewModel<PriceMode>> AvailableDefaultVkGrossModes
        {
            get
            {
                return GetValue<FastObservableCollection<ComboBoxViewModel<PriceMode>>>(AvailableDefaultVkGrossModesProperty);
            }
        }

        public FastObservableCollection<ComboBoxViewModel<PriceMode>> AvailableAmazonVkGrossModes
        {
            get
            {
                return
                    GetValue<FastObservableCollection<ComboBoxViewModel<PriceMode>>>(
                        AvailableAmazonVkGrossModesProperty);
            }
        }
        
        public FastObservableCollection<ComboBoxViewModel<PriceMode>> AvailablePurchasePriceNetModes
        {
            get
            {
                return GetValue<FastObservableCollection<ComboBoxViewModel<PriceMode>>>(AvailablePurchasePriceNetModesProperty);
            }
        }
        
        /// <summary>
        /// SetValue runs the registered change callback, which refreshes CalculatePurchasePrice.
        /// </summary>
        public ComboBoxViewModel<PriceMode> PurchasePriceNetSupplierProductMode
        {
            get
            {
                return GetValue<ComboBoxViewModel<PriceMode>>(PurchasePriceNetSupplierProductModeProperty);
            }
            set
            {
                SetValue(PurchasePriceNetSupplierProductModeProperty, value);
            }
        }

        /// <summary>
        /// Changing this selection also refreshes CalculatePurchasePrice, through the callback
        /// registered on its property.
        /// </summary>
        public ComboBoxViewModel<PriceMode> PurchasePriceNetSalesProductMode
        {
            get
            {
                return GetValue<ComboBoxViewModel<PriceMode>>(PurchasePriceNetSalesProductModeProperty);
            }
            set
            {
                SetValue(PurchasePriceNetSalesProductModeProperty, value);
            }
        }

        /// <summary>
        /// Changing either default VK gross selection refreshes CalculateDefaultVkGrossPrice
        /// through its registered callback.
        /// </summary>
        public ComboBoxViewModel<PriceMode> DefaultVkGrossSupplierProductMode
        {
            get
            {
                return GetValue<ComboBoxViewModel<PriceMode>>(DefaultVkGrossSupplierProductModeProperty);
            }
            set
            {
                SetValue(DefaultVkGrossSupplierProductModeProperty, value);
            }
        }

        public ComboBoxViewModel<PriceMode> DefaultVkGrossSalesProductMode
        {
            get
            {
                return GetValue<ComboBoxViewModel<PriceMode>>(DefaultVkGrossSalesProductModeProperty);
            }
            set
            {
                SetValue(DefaultVkGrossSalesProductModeProperty, value);
            }
        }

        /// <summary>
        /// Changing either Amazon selection refreshes CalculateAmazonVkGrossPrice through its
        /// registered callback.
        /// </summary>
        public ComboBoxViewModel<PriceMode> AmazonVkGrossSupplierProductMode
        {
            get
            {
                return GetValue<ComboBoxViewModel<PriceMode>>(AmazonVkGrossSupplierProductModeProperty);
            }
            set
            {
                SetValue(AmazonVkGrossSupplierProductModeProperty, value);
            }
        }

        public ComboBoxViewModel<PriceMode> AmazonVkGrossSalesProductMode
        {
            get
            {
                return GetValue<ComboBoxViewModel<PriceMode>>(AmazonVkGrossSalesProductModeProperty);
            }
            set
            {
                SetValue(AmazonVkGrossSalesProductModeProperty, value);
            }
        }

        /// <summary>
        /// Changing either eBay selection refreshes CalculateEbayVkGrossPrice through its
        /// registered callback.
        /// </summary>
        public ComboBoxViewModel<PriceMode> EbayVkGrossSupplierProductMode
        {
            get
            {
                return GetValue<ComboBoxViewModel<PriceMode>>(EbayVkGrossSupplierProductModeProperty);
            }
            set
            {
                SetValue(EbayVkGrossSupplierProductModeProperty, value);
            }
        }

        public ComboBoxViewModel<PriceMode> EbayVkGrossSalesProductMode
        {
            get
            {
                return GetValue<ComboBoxViewModel<PriceMode>>(EbayVkGrossSalesProductModeProperty);
            }
            set
            {
                SetValue(EbayVkGrossSalesProductModeProperty, value);
            }
        }
        /// <summary>
        /// SaveAsync stores this as the text "True" or "False", which the constructor parses back
        /// with bool.TryParse.
        /// </summary>
        public bool OnlySupplierWithAvailableStock
        {
            get { return GetValue<bool>(OnlySupplierWithAvailableStockProperty); }
            set { SetValue(OnlySupplierWithAvailableStockProperty, value); }
        }

        /// <summary>
        /// The two purchase price handlers raise the same flag, because that flag depends on both
        /// selections.
        /// </summary>
        private void OnPurchasePriceNetSupplierProductModeChanged()
        {
            RaisePropertyChanged(() => CalculatePurchasePrice);
        }

        private void OnPurchasePriceNetSalesProductModeChanged()
        {
            RaisePropertyChanged(() => CalculatePurchasePrice);
        }

        /// <summary>
        /// Both default VK gross selections feed CalculateDefaultVkGrossPrice, so either change
        /// must re-raise it.
        /// </summary>
        private void OnDefaultVkGrossSupplierProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateDefaultVkGrossPrice);
        }

        private void OnDefaultVkGrossSalesProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateDefaultVkGrossPrice);
        }

        /// <summary>
        /// Both Amazon selections feed CalculateAmazonVkGrossPrice, so either change must re-raise
        /// it.
        /// </summary>
        private void OnAmazonVkGrossSupplierProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateAmazonVkGrossPrice);
        }

        private void OnAmazonVkGrossSalesProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateAmazonVkGrossPrice);
        }

        /// <summary>
        /// Both eBay selections feed CalculateEbayVkGrossPrice, so either change must re-raise it.
        /// </summary>
        private void OnEbayVkGrossSupplierProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateEbayVkGrossPrice);
        }

        private void OnEbayVkGrossSalesProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateEbayVkGrossPrice);
        }

        /// <summary>
        /// Each command handler only forwards its target. Any failure is caught and logged inside
        /// OpenPriceDialog.
        /// </summary>
        private async Task OnDefaultVkGrossCommandExecute()
        {
            await OpenPriceDialog(PriceTarget.DefaultVkGross);
        }

        private async Task OnEbayVkGrossCommandExecute()
        {
            await OpenPriceDialog(PriceTarget.EbayVkGross);
        }

        private async Task OnAmazonVkGrossCommandExecute()
        {
            await OpenPriceDialog(PriceTarget.AmazonVkGross);
        }

        private async Task OnPurchasePriceNetCommandExecute()
        {
            await OpenPriceDialog(PriceTarget.PurchasePriceNet);
        }

        /// <summary>
        /// Reuses the supplier's existing calculation for the target, or creates an unattached one.
        /// It then opens a modal dialog whose completion is handled by PriceSelected.
        /// </summary>
        private async Task OpenPriceDialog(PriceTarget priceTarget)
        {
            try
            {
                // SingleOrDefault throws if the supplier holds two calculations for the same
                // target. The catch below logs that, and no dialog opens. A newly created model is
                // not added to the supplier here; that only happens after confirmation.
                var priceCalculation = Supplier.PriceCalculations.SingleOrDefault(x => x.PriceTarget == priceTarget) ??
                                       new PriceCalculationModel
                                       {
                                           PriceTarget = priceTarget
                                       };

                // The order of the Add calls is the order of the price sources handed to the
                // dialog. PurchasePriceNet leads only when the source plugin reports
                // HasPurchasePrice, and the other five sources are always present.
                var priceSources = new List<PriceSourceType>();
                var supportsPurchaseSourcePrice = SessionHelper.SourcePlugin?.SupportedSourceFeatures.Contains(SupplyConnectFeature.HasPurchasePrice) == true;
                if (supportsPurchaseSourcePrice)
                {
                    priceSources.Add(PriceSourceType.PurchasePriceNet);
                }
                
                priceSources.Add(PriceSourceType.SuggestedRetailPriceGross);
                priceSources.Add(V3ScStatics.SlidingAveragePurchasePrice);
                priceSources.Add(V3ScStatics.CheapestPurchasePrice);
                priceSources.Add(V3ScStatics.AveragePurchasePrice);
                priceSources.Add(V3ScStatics.ExpensivePurchasePrice);

                // The type factory passes these three arguments and fills any remaining
                // constructor parameters from the dependency resolver.
                var priceCalculationViewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<VcPriceCalculationViewModel>(priceCalculation, SessionHelper, priceSources);
                // PriceSelected is passed as the completion callback. That is the only path by
                // which a new calculation reaches the supplier.
                await this.GetDependencyResolver().Resolve<IVisualizerService>().ShowWindowDialogAsync(priceCalculationViewModel, PriceSelected);
            }
            catch (System.Exception exception)
            {
                // Any exception from building or showing the dialog is logged and goes no further.
                // The command finishes normally and the user sees no dialog.
                logger.ErrorFormat("Fehler beim Inititalisieren des ViewModels ", exception);
            }
        }

        /// <summary>
        /// Runs when the dialog closes. It does nothing unless the dialog was confirmed and its
        /// data context is the price calculation view model.
        /// </summary>
        private void PriceSelected(object sender, UICompletedEventArgs e)
        {
            var vcViewModel = e.DataContext as VcPriceCalculationViewModel;
            // A cancelled dialog (Result false or null) leaves the supplier's list unchanged. Any
            // changes the dialog made to a reused model are not undone here.
            if (vcViewModel == null || e.Result != true)
            {
                return;
            }

            // Only a model without a SupplierId that is not already in the list is added. Trace: a
            // new model is confirmed and added. Reopening the same target finds it through
            // SingleOrDefault. Confirming again would then add it a second time without the
            // reference check.
            if (vcViewModel.Model.SupplierId == System.Guid.Empty &&
                !Supplier.PriceCalculations.Any(x => ReferenceEquals(x, vcViewModel.Model)))
            {
                Supplier.PriceCalculations.Add(vcViewModel.Model);
            }
        }

        /// <summary>
        /// All eight selections must be non-null here, because GetValue is called on each one
        /// without a null check.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            // The selections are copied to the supplier before base.SaveAsync, so the base save
            // sees the updated modes.
            Supplier.PurchasePriceNetSupplierProductMode = PurchasePriceNetSupplierProductMode.GetValue();
            Supplier.PurchasePriceNetSalesProductMode = PurchasePriceNetSalesProductMode.GetValue();
            Supplier.DefaultVkGrossSupplierProductMode = DefaultVkGrossSupplierProductMode.GetValue();
            Supplier.DefaultVkGrossSalesProductMode = DefaultVkGrossSalesProductMode.GetValue();
            Supplier.AmazonVkGrossSupplierProductMode = AmazonVkGrossSupplierProductMode.GetValue();
            Supplier.AmazonVkGrossSalesProductMode = AmazonVkGrossSalesProductMode.GetValue();
            Supplier.EbayVkGrossSupplierProductMode = EbayVkGrossSupplierProductMode.GetValue();
            Supplier.EbayVkGrossSalesProductMode = EbayVkGrossSalesProductMode.GetValue();

            // Options
            SetProperty("OnlySupplierWithAvailableStock", OnlySupplierWithAvailableStock.ToString());
            
            // The result of the base save is returned unchanged.
            return base.SaveAsync();
        }
    }
}
