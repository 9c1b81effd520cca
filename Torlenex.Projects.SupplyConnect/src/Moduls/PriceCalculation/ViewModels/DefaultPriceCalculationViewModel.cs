/*
 * Lets a user set, for one supplier, how four prices are handled: the net purchase price and the
 * default, Amazon and Ebay VK gross prices. Each price has one mode for supplier products and one
 * for sales products. The constructor fills each price's list of allowed modes and selects the
 * modes stored on the supplier. Changing a mode recomputes that price's Calculate flag, and each
 * price has a command that opens a dialog to edit its calculation model. SaveAsync writes the
 * selected modes back to the supplier before the base class saves.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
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
using Torlenex.Core.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation.ViewModels
{
    public sealed class DefaultPriceCalculationViewModel : CalculationPluginConfigurationBaseViewModel
    {
        /// <summary>
        /// Used only by OpenPriceDialog, to log failures while building or showing the price
        /// dialog.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(DefaultPriceCalculationViewModel));

        /// <summary>
        /// Each mode property is registered with a change callback, so setting it (including in the
        /// constructor) re-raises the Calculate flag of the price it belongs to. The default value
        /// is null until the constructor assigns one.
        /// </summary>
        public static readonly PropertyData PurchasePriceNetSupplierProductModeProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model =>
                    model.PurchasePriceNetSupplierProductMode,
                null, (s, _) => s.OnPurchasePriceNetSupplierProductModeChanged());

        public static readonly PropertyData PurchasePriceNetSalesProductModeProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model =>
                    model.PurchasePriceNetSalesProductMode,
                null, (s, _) => s.OnPurchasePriceNetSalesProductModeChanged());

        public static readonly PropertyData DefaultVkGrossSupplierProductModeProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model =>
                    model.DefaultVkGrossSupplierProductMode,
                null, (s, _) => s.OnDefaultVkGrossSupplierProductModeChanged());

        //DefaultVkGross

        public static readonly PropertyData DefaultVkGrossSalesProductModeProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model =>
                    model.DefaultVkGrossSalesProductMode,
                null, (s, _) => s.OnDefaultVkGrossSalesProductModeChanged());

        // Amazon

        public static readonly PropertyData AmazonVkGrossSupplierProductModeProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model =>
                    model.AmazonVkGrossSupplierProductMode,
                null, (s, _) => s.OnAmazonVkGrossSupplierProductModeChanged());

        public static readonly PropertyData AmazonVkGrossSalesProductModeProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model =>
                    model.AmazonVkGrossSalesProductMode,
                null, (s, _) => s.OnAmazonVkGrossSalesProductModeChanged());


        // Ebay

        public static readonly PropertyData EbayVkGrossSupplierProductModeProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model =>
                    model.EbayVkGrossSupplierProductMode,
                null, (s, _) => s.OnEbayVkGrossSupplierProductModeChanged());

        public static readonly PropertyData EbayVkGrossSalesProductModeProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, ComboBoxViewModel<PriceMode>>(model =>
                    model.EbayVkGrossSalesProductMode,
                null, (s, _) => s.OnEbayVkGrossSalesProductModeChanged());

        /// <summary>
        /// Each list of allowed modes starts as an empty collection that the registration creates.
        /// The constructor is the only place that adds entries, so the lists are fixed for the
        /// lifetime of the view model.
        /// </summary>
        public static readonly PropertyData AvailableDefaultVkGrossModesProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceMode>
            >>(x => x.AvailableDefaultVkGrossModes,
                () => new FastObservableCollection<ComboBoxViewModel<PriceMode>>());

        public static readonly PropertyData AvailableEbayVkGrossModesProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceMode>
            >>(x => x.AvailableEbayVkGrossModes,
                () => new FastObservableCollection<ComboBoxViewModel<PriceMode>>());

        public static readonly PropertyData AvailableAmazonVkGrossModesProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceMode>
            >>(x => x.AvailableAmazonVkGrossModes,
                () => new FastObservableCollection<ComboBoxViewModel<PriceMode>>());

        public static readonly PropertyData AvailablePurchasePriceNetModesProperty =
            RegisterProperty<DefaultPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceMode>
            >>(x => x.AvailablePurchasePriceNetModes,
                () => new FastObservableCollection<ComboBoxViewModel<PriceMode>>());

        private readonly ILanguageService _languageService;
        /// <summary>
        /// Command fields stay null until their property is first read, then cache one TaskCommand
        /// each.
        /// </summary>
        private ICommand _amazonVkGrossCommand;

        private ICommand _defaultVkGrossCommand;
        private ICommand _ebayVkGrossCommand;

        private ICommand _purchasePriceNetCommand;

        /// <summary>
        /// Builds the mode lists before selecting any mode, because every selection is looked up
        /// inside those lists. languageService is checked and stored, but no member shown here
        /// reads it.
        /// </summary>
        public DefaultPriceCalculationViewModel(SupplierModel supplier, [NotNull] PluginModel model,
        VendorSessionHelper sessionHelper, [NotNull] ILanguageService languageService) : base(supplier, model,
            sessionHelper)
        {
            if (languageService == null)
                throw new ArgumentNullException(nameof(languageService));

            this._languageService = languageService;

            // One view model per PriceMode value; the per-price lists below take their entries
            // from this shared set rather than creating new ones.
            var priceModes = ComboBoxViewModelHelper.GenerateViewModels<PriceMode>().ToList();

            // Entries are added in the order Ignore, Apply, Calculate, and that is the order the
            // choices appear in. For example, with HasPurchasePrice the purchase list holds 3
            // entries (Ignore, Apply, Calculate); without it, 2 (Ignore, Calculate).
            AvailablePurchasePriceNetModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Ignore));

            // Apply is offered for the purchase price only when the session reports the
            // HasPurchasePrice feature. The three VK gross lists never offer Apply.
            if (SessionHelper.SupportedFeatures.Contains(SupplyConnectFeature.HasPurchasePrice))
                AvailablePurchasePriceNetModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Apply));

            AvailablePurchasePriceNetModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Calculate));

            AvailableAmazonVkGrossModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Ignore));
            AvailableAmazonVkGrossModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Calculate));

            AvailableDefaultVkGrossModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Ignore));
            AvailableDefaultVkGrossModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Calculate));

            AvailableEbayVkGrossModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Ignore));
            AvailableEbayVkGrossModes.Add(ComboBoxViewModelHelper.ElementFor(priceModes, PriceMode.Calculate));

            // Selects, in each price's own list, the entry matching the mode stored on the
            // supplier. Both the supplier-product and sales-product modes of a price share one
            // list of choices.
            PurchasePriceNetSupplierProductMode = ComboBoxViewModelHelper.ElementFor(AvailablePurchasePriceNetModes,
                supplier.PurchasePriceNetSupplierProductMode);
            PurchasePriceNetSalesProductMode = ComboBoxViewModelHelper.ElementFor(AvailablePurchasePriceNetModes,
                supplier.PurchasePriceNetSalesProductMode);

            DefaultVkGrossSupplierProductMode = ComboBoxViewModelHelper.ElementFor(AvailableDefaultVkGrossModes,
                supplier.DefaultVkGrossSupplierProductMode);
            DefaultVkGrossSalesProductMode = ComboBoxViewModelHelper.ElementFor(AvailableDefaultVkGrossModes,
                supplier.DefaultVkGrossSalesProductMode);

            AmazonVkGrossSupplierProductMode = ComboBoxViewModelHelper.ElementFor(AvailableAmazonVkGrossModes,
                supplier.AmazonVkGrossSupplierProductMode);
            AmazonVkGrossSalesProductMode = ComboBoxViewModelHelper.ElementFor(AvailableAmazonVkGrossModes,
                supplier.AmazonVkGrossSalesProductMode);
            EbayVkGrossSupplierProductMode = ComboBoxViewModelHelper.ElementFor(AvailableEbayVkGrossModes,
                supplier.EbayVkGrossSupplierProductMode);
            EbayVkGrossSalesProductMode = ComboBoxViewModelHelper.ElementFor(AvailableEbayVkGrossModes,
                supplier.EbayVkGrossSalesProductMode);
        }

        /// <summary>
        /// The four commands differ only in the PriceTarget they pass to OpenPriceDialog.
        /// </summary>
        public ICommand DefaultVkGrossCommand => _defaultVkGrossCommand ?? (_defaultVkGrossCommand =
                                                     new TaskCommand(OnDefaultVkGrossCommandExecute));


        public ICommand EbayVkGrossCommand => _ebayVkGrossCommand ?? (_ebayVkGrossCommand =
                                                  new TaskCommand(OnEbayVkGrossCommandExecute));

        public ICommand AmazonVkGrossCommand => _amazonVkGrossCommand ?? (_amazonVkGrossCommand =
                                                    new TaskCommand(OnAmazonVkGrossCommandExecute));

        public ICommand PurchasePriceNetCommand => _purchasePriceNetCommand ?? (_purchasePriceNetCommand =
                                                       new TaskCommand(OnPurchasePriceNetCommandExecute));

        /// <summary>
        /// True when at least one of the two purchase modes is Calculate. For example, supplier
        /// mode Ignore with sales mode Calculate gives true, and both Ignore gives false. A null
        /// selection compares as not equal, so it counts as not Calculate.
        /// </summary>
        public bool CalculatePurchasePrice =>
            PurchasePriceNetSupplierProductMode?.GetValue() == PriceMode.Calculate ||
            PurchasePriceNetSalesProductMode?.GetValue() == PriceMode.Calculate;

        public bool CalculateDefaultVkGrossPrice =>
            DefaultVkGrossSalesProductMode?.GetValue() == PriceMode.Calculate ||
            DefaultVkGrossSupplierProductMode?.GetValue() == PriceMode.Calculate;

        public bool CalculateEbayVkGrossPrice =>
            EbayVkGrossSalesProductMode?.GetValue() == PriceMode.Calculate ||
            EbayVkGrossSupplierProductMode?.GetValue() == PriceMode.Calculate;

        public bool CalculateAmazonVkGrossPrice =>
            AmazonVkGrossSalesProductMode?.GetValue() == PriceMode.Calculate ||
            AmazonVkGrossSupplierProductMode?.GetValue() == PriceMode.Calculate;

        public FastObservableCollection<ComboBoxViewModel<PriceMode>> AvailableEbayVkGrossModes =>
            GetValue<FastObservableCollection<ComboBoxViewModel<PriceMode>>>(AvailableEbayVkGrossModesProperty);

        public FastObservableCollection<ComboBoxViewModel<PriceMode>> AvailableDefaultVkGrossModes =>
            GetValue<FastObservableCollection<ComboBoxViewModel<PriceMode>>>(AvailableDefaultVkGrossModesProperty);

        public FastObservableCollection<ComboBoxViewModel<PriceMode>> AvailableAmazonVkGrossModes =>
            GetValue<FastObservableCollection<ComboBoxViewModel<PriceMode>>>(AvailableAmazonVkGrossModesProperty);

        public FastObservableCollection<ComboBoxViewModel<PriceMode>> AvailablePurchasePriceNetModes =>
            GetValue<FastObservableCollection<ComboBoxViewModel<PriceMode>>>(AvailablePurchasePriceNetModesProperty);

        public ComboBoxViewModel<PriceMode> PurchasePriceNetSupplierProductMode
        {
            get => GetValue<ComboBoxViewModel<PriceMode>>(PurchasePriceNetSupplierProductModeProperty);
            set => SetValue(PurchasePriceNetSupplierProductModeProperty, value);
        }

        public ComboBoxViewModel<PriceMode> PurchasePriceNetSalesProductMode
        {
            get => GetValue<ComboBoxViewModel<PriceMode>>(PurchasePriceNetSalesProductModeProperty);
            set => SetValue(PurchasePriceNetSalesProductModeProperty, value);
        }

        public ComboBoxViewModel<PriceMode> DefaultVkGrossSupplierProductMode
        {
            get => GetValue<ComboBoxViewModel<PriceMode>>(DefaultVkGrossSupplierProductModeProperty);
            set => SetValue(DefaultVkGrossSupplierProductModeProperty, value);
        }

        public ComboBoxViewModel<PriceMode> DefaultVkGrossSalesProductMode
        {
            get => GetValue<ComboBoxViewModel<PriceMode>>(DefaultVkGrossSalesProductModeProperty);
            set => SetValue(DefaultVkGrossSalesProductModeProperty, value);
        }

        public ComboBoxViewModel<PriceMode> AmazonVkGrossSupplierProductMode
        {
            get => GetValue<ComboBoxViewModel<PriceMode>>(AmazonVkGrossSupplierProductModeProperty);
            set => SetValue(AmazonVkGrossSupplierProductModeProperty, value);
        }

        public ComboBoxViewModel<PriceMode> AmazonVkGrossSalesProductMode
        {
            get => GetValue<ComboBoxViewModel<PriceMode>>(AmazonVkGrossSalesProductModeProperty);
            set => SetValue(AmazonVkGrossSalesProductModeProperty, value);
        }

        public ComboBoxViewModel<PriceMode> EbayVkGrossSupplierProductMode
        {
            get => GetValue<ComboBoxViewModel<PriceMode>>(EbayVkGrossSupplierProductModeProperty);
            set => SetValue(EbayVkGrossSupplierProductModeProperty, value);
        }

        public ComboBoxViewModel<PriceMode> EbayVkGrossSalesProductMode
        {
            get => GetValue<ComboBoxViewModel<PriceMode>>(EbayVkGrossSalesProductModeProperty);
            set => SetValue(EbayVkGrossSalesProductModeProperty, value);
        }

        /// <summary>
        /// Either of a price's two mode setters raises the same flag, because the flag depends on
        /// both modes.
        /// </summary>
        private void OnPurchasePriceNetSupplierProductModeChanged()
        {
            RaisePropertyChanged(() => CalculatePurchasePrice);
        }

        private void OnPurchasePriceNetSalesProductModeChanged()
        {
            RaisePropertyChanged(() => CalculatePurchasePrice);
        }

        private void OnDefaultVkGrossSupplierProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateDefaultVkGrossPrice);
        }

        private void OnDefaultVkGrossSalesProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateDefaultVkGrossPrice);
        }

        private void OnAmazonVkGrossSupplierProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateAmazonVkGrossPrice);
        }

        private void OnAmazonVkGrossSalesProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateAmazonVkGrossPrice);
        }

        private void OnEbayVkGrossSupplierProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateEbayVkGrossPrice);
        }

        private void OnEbayVkGrossSalesProductModeChanged()
        {
            RaisePropertyChanged(() => CalculateEbayVkGrossPrice);
        }

        /// <summary>
        /// Each execute handler awaits the shared dialog routine for its own price target.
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
        /// Finds or creates the calculation model for one price target, builds the child view model
        /// with the allowed price sources, and shows it as a modal dialog. Any exception, including
        /// one from building the child view model, is logged and not rethrown, so the command
        /// completes without an error reaching its caller.
        /// </summary>
        private async Task OpenPriceDialog(PriceTarget priceTarget)
        {
            try
            {
                // SingleOrDefault throws if the supplier holds more than one model for the same
                // target; that exception ends in the catch below. A freshly created model is not
                // added to the supplier here; PriceSelected adds it only if the dialog is
                // confirmed.
                var childModel = Supplier.PriceCalculations.SingleOrDefault(x => x.PriceTarget == priceTarget) ??
                                 new PriceCalculationModel {PriceTarget = priceTarget};
                // The list of price sources follows the same feature rule as the purchase mode
                // list. With HasPurchasePrice the sources are PurchasePriceNet then
                // SuggestedRetailPriceGross; without it only SuggestedRetailPriceGross.
                IList<PriceSourceType> sources = new List<PriceSourceType>();

                if (SessionHelper.SupportedFeatures.Contains(SupplyConnectFeature.HasPurchasePrice))
                    sources.Add(PriceSourceType.PurchasePriceNet);

                sources.Add(PriceSourceType.SuggestedRetailPriceGross);

                IEnumerable<PriceSourceType> priceSources = sources;

                // The type factory passes the model, session helper and sources as constructor
                // arguments and resolves any remaining parameters from the container.
                var childViewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion
                <VcPriceCalculationViewModel>(childModel, SessionHelper, priceSources);
                var service = this.GetDependencyResolver().Resolve<IVisualizerService>();
                // PriceSelected runs when the dialog closes and decides whether the edited model
                // is attached to the supplier.
                await service.ShowWindowDialogAsync(childViewModel, PriceSelected);
            }
            catch (Exception ex)
            {
                // Reached for any failure from lookup, construction or showing the dialog; the
                // exception is logged only.
                logger.ErrorFormat("Fehler beim Inititalisieren des ViewModels ", ex);
            }
        }


        /// <summary>
        /// Attaches the dialog's model to the supplier only when the dialog closed with a result of
        /// true and its data context is the price view model.
        /// </summary>
        private void PriceSelected(object sender, UICompletedEventArgs e)
        {
            // The pattern match already fails for null, so the null test adds nothing. A false or
            // null result, as when the dialog is cancelled, leaves the supplier's list unchanged.
            if (!(e.DataContext is VcPriceCalculationViewModel childViewModel) ||
                childViewModel == null || e.Result != true)
                return;

            // The Contains check keeps a model that was found in the list from being added a
            // second time; only a model created in OpenPriceDialog is new here.
            if (!Supplier.PriceCalculations.Contains(childViewModel.Model))
                Supplier.PriceCalculations.Add(childViewModel.Model);
        }

        /// <summary>
        /// Copies all eight selected modes onto the supplier, then lets the base class persist.
        /// GetValue is called without a null check, so every mode must have a selection before
        /// saving.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            Supplier.PurchasePriceNetSupplierProductMode = PurchasePriceNetSupplierProductMode.GetValue();
            Supplier.PurchasePriceNetSalesProductMode = PurchasePriceNetSalesProductMode.GetValue();

            Supplier.DefaultVkGrossSupplierProductMode = DefaultVkGrossSupplierProductMode.GetValue();
            Supplier.DefaultVkGrossSalesProductMode = DefaultVkGrossSalesProductMode.GetValue();

            Supplier.AmazonVkGrossSupplierProductMode = AmazonVkGrossSupplierProductMode.GetValue();
            Supplier.AmazonVkGrossSalesProductMode = AmazonVkGrossSalesProductMode.GetValue();

            Supplier.EbayVkGrossSupplierProductMode = EbayVkGrossSupplierProductMode.GetValue();
            Supplier.EbayVkGrossSalesProductMode = EbayVkGrossSalesProductMode.GetValue();

            // The supplier is updated first so the base save sees the modes chosen in this view.
            return base.SaveAsync();
        }
    }
}
