/*
 * A view model for a dialog that edits one price-calculation rule: the target price, the source
 * price it comes from, up to two percentage changes, an optional tax class and a list of price
 * beatifier entries. The constructor fills the source list and removes the net purchase price
 * source when the session has no purchase price. InitializeAsync loads the tenant's tax classes
 * and selects the combo box entries that match the model. SaveAsync writes the selections back and
 * saves every beatifier before the model's beatifier list is replaced. PriceFormular gives a
 * readable text of the rule and is raised again whenever one of its inputs changes.
 */
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Torlenex.Core.Database;
using Torlenex.Core.ViewModels;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    public sealed class VcPriceCalculationViewModel : ViewModelBase, IOkCancelModeViewModel, IFixedDialogWindow
    {
        #region Static Fields

        public static readonly PropertyData ModelProperty = RegisterProperty<VcPriceCalculationViewModel, PriceCalculationModel>(x => x.Model);
        public static readonly PropertyData PriceTargetProperty = RegisterProperty<VcPriceCalculationViewModel, ComboBoxViewModel<PriceTarget>>(x => x.PriceTarget);
        public static readonly PropertyData PriceSourceProperty = RegisterProperty<VcPriceCalculationViewModel, ComboBoxViewModel<PriceSourceType>>(x => x.PriceSource);
        public static readonly PropertyData TaxClassProperty = RegisterProperty<VcPriceCalculationViewModel, ComboBoxViewModel<ISteuerklasse>>(x=> x.TaxClass);
        public static readonly PropertyData CalculationPercentLevel1Property = RegisterProperty<VcPriceCalculationViewModel, decimal?>(x => x.CalculationPercentLevel1);
        public static readonly PropertyData CalculationPercentLevel2Property = RegisterProperty<VcPriceCalculationViewModel, decimal?>(x => x.CalculationPercentLevel2);

        /// <summary>
        /// Only PriceTargets is filled from its default factory, from every PriceTarget value; the
        /// other lists start empty and are filled by the constructor, InitializeAsync or the
        /// commands.
        /// </summary>
        public static readonly PropertyData PriceTargetsProperty = RegisterProperty<VcPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceTarget>>>(x => x.PriceTargets, () => new FastObservableCollection<ComboBoxViewModel<PriceTarget>>(ComboBoxViewModelHelper.GenerateViewModels<PriceTarget>()));
        public static readonly PropertyData PriceSourcesProperty = RegisterProperty<VcPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<PriceSourceType>>>(x => x.PriceSources, () => new FastObservableCollection<ComboBoxViewModel<PriceSourceType>>());
        public static readonly PropertyData TaxClassesProperty = RegisterProperty<VcPriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<ISteuerklasse>>>(x => x.TaxClasses, () => new FastObservableCollection<ComboBoxViewModel<ISteuerklasse>>());
        public static readonly PropertyData PriceBeatifiersProperty = RegisterProperty<VcPriceCalculationViewModel, FastObservableCollection<VcPriceBeatifierViewModel>>(x => x.PriceBeatifiers, () => new FastObservableCollection<VcPriceBeatifierViewModel>());
        /// <summary>
        /// Set only in the constructor when the model targets the net purchase price;
        /// InitializeAsync then skips choosing a tax class.
        /// </summary>
        public static readonly PropertyData IsPurchasePriceProperty = RegisterProperty<VcPriceCalculationViewModel, bool>(x => x.IsPurchasePrice);

        private static readonly ILog logger = LogManager.GetLogger(typeof(VcPriceCalculationViewModel));

        #endregion Static Fields

        #region Fields

        /// <summary>
        /// Both commands are created on first access and reused after that.
        /// </summary>
        private ICommand _addPriceBeatifierCommand;
        private ICommand _removePriceBeatifierCommand;

        private readonly ILanguageService _languageService;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Only languageService is checked for null; model, sessionHelper and priceSources are used
        /// directly, so they must not be null.
        /// </summary>
        public VcPriceCalculationViewModel(PriceCalculationModel model, VendorSessionHelper sessionHelper, IEnumerable<PriceSourceType> priceSources, ILanguageService languageService)
        {
            if (languageService is null)
                throw new ArgumentNullException(nameof(languageService));

            _languageService = languageService;

            logger.DebugFormat(CultureInfo.CurrentCulture, "Initialisere Price COnfiguration GUI");
            logger.DebugFormat(CultureInfo.CurrentCulture, "Model = {0}, PriceSources = {1}", model, priceSources);

            // With these Catel flags, each property change triggers validation, re-evaluates the
            // commands and sends PropertyChanged on the dispatcher.
            AutomaticallyValidateOnPropertyChanged = true;
            InvalidateCommandsOnPropertyChanged = true;
            DispatchPropertyChangedEvent = true;

            // Notifications are suspended so bindings get one reset for the whole batch instead of
            // one event per source.
            using (PriceSources.SuspendChangeNotifications())
            {
                PriceSources.AddItems(priceSources.Select(x => x.CreateViewModel()));
            }

            logger.DebugFormat(CultureInfo.CurrentCulture, "Prices Sources Initialisiert");


            // SingleOrDefault throws if more than one source is the net purchase price, so the
            // sources passed in may hold at most one.
            var purchasePrice = PriceSources.SingleOrDefault(x => x.GetValue().PriceSource == Models.PriceSource.PurchasePriceNet);

            // Without a purchase price in the session, that source is removed so it cannot be
            // chosen.
            if (!sessionHelper.HasPurchasePrice && purchasePrice != null)
            { PriceSources.Remove(purchasePrice); }




            if (model.PriceTarget == Models.PriceTarget.PurchasePriceNet)
            {
                logger.DebugFormat(CultureInfo.CurrentCulture, "Ist Einkaufspreis");
                IsPurchasePrice = true;
            }

            Model = model;
            // This is a provisional choice, or null if the list is empty; InitializeAsync replaces
            // it with the source stored in the model.
            PriceSource = PriceSources.FirstOrDefault();

            logger.DebugFormat(CultureInfo.CurrentCulture, "{0} PricesSources Initialized", PriceSources.Count);


            logger.DebugFormat(CultureInfo.CurrentCulture, "Price Configuration GUI Initialized");

            // Raised explicitly because the items were added while notifications were suspended.
            RaisePropertyChanged(() => PriceSources);
            RaisePropertyChanged(() => PriceSource);

        }
        #endregion Constructors

        #region Properties

        [Model]
        public PriceCalculationModel Model { get => GetValue<PriceCalculationModel>(ModelProperty); private set => SetValue(ModelProperty, value); }

        public ComboBoxViewModel<PriceTarget> PriceTarget { get => GetValue<ComboBoxViewModel<PriceTarget>>(PriceTargetProperty); set => SetValue(PriceTargetProperty, value); }
        public ComboBoxViewModel<PriceSourceType> PriceSource { get => GetValue<ComboBoxViewModel<PriceSourceType>>(PriceSourceProperty); set => SetValue(PriceSourceProperty, value); }
        public FastObservableCollection<ComboBoxViewModel<PriceTarget>> PriceTargets { get => GetValue<FastObservableCollection<ComboBoxViewModel<PriceTarget>>>(PriceTargetsProperty); }
        public FastObservableCollection<ComboBoxViewModel<PriceSourceType>> PriceSources { get => GetValue<FastObservableCollection<ComboBoxViewModel<PriceSourceType>>>(PriceSourcesProperty); }

        public ComboBoxViewModel<ISteuerklasse> TaxClass { get => GetValue<ComboBoxViewModel<ISteuerklasse>>(TaxClassProperty); set => SetValue(TaxClassProperty, value); }

        public FastObservableCollection<ComboBoxViewModel<ISteuerklasse>> TaxClasses { get => GetValue<FastObservableCollection<ComboBoxViewModel<ISteuerklasse>>>(TaxClassesProperty); }

        /// <summary>
        /// In Explicit mode, edits reach Model only when UpdateExplicitViewModelToModelMappings
        /// runs, which SaveAsync does first, so a cancelled dialog leaves the model's percentages
        /// unchanged.
        /// </summary>
        [ViewModelToModel(nameof(Model), Mode = ViewModelToModelMode.Explicit)]
        public decimal? CalculationPercentLevel1 { get => GetValue<decimal?>(CalculationPercentLevel1Property); set => SetValue(CalculationPercentLevel1Property, value); }

        [ViewModelToModel(nameof(Model), Mode = ViewModelToModelMode.Explicit)]
        public decimal? CalculationPercentLevel2 { get => GetValue<decimal?>(CalculationPercentLevel2Property); set => SetValue(CalculationPercentLevel2Property, value); }

        public FastObservableCollection<VcPriceBeatifierViewModel> PriceBeatifiers { get => GetValue<FastObservableCollection<VcPriceBeatifierViewModel>>(PriceBeatifiersProperty); }

        /// <summary>
        /// Built anew on each read. With target title A, source title B, level 1 = -5, level 2 = 10
        /// and tax class T it gives "A = B - 5 % + 10 % + T". The sign is written as text and the
        /// absolute value is appended, so a null level adds nothing and a missing target or source
        /// shows "Unbekannt". Decimals use the current culture's format.
        /// </summary>
        public string PriceFormular
        {
            get
            {
                var sb = new StringBuilder();

                sb.Append(PriceTarget?.Title ?? "Unbekannt");
                sb.Append(" = ");
                sb.Append(PriceSource?.Title ?? "Unbekannt");

                if (CalculationPercentLevel1.HasValue)
                {
                    if (CalculationPercentLevel1.Value < 0.0M)
                        sb.Append(" - ");
                    else
                        sb.Append(" + ");

                    sb.Append(Math.Abs(CalculationPercentLevel1.Value));
                    sb.Append(" %");
                }

                if (CalculationPercentLevel2.HasValue)
                {
                    if (CalculationPercentLevel2.Value < 0.0M)
                        sb.Append(" - ");
                    else
                        sb.Append(" + ");

                    sb.Append(Math.Abs(CalculationPercentLevel2.Value));
                    sb.Append(" %");
                }

                if (TaxClass != null)
                {
                    sb.Append(" + ");
                    sb.Append(TaxClass.Title);
                }

                return sb.ToString();
            }
        }
        public override string Title => _languageService.GetString("PriceCalculation");

        public ICommand AddPriceBeatifierCommand => _addPriceBeatifierCommand ?? (_addPriceBeatifierCommand = new Command(OnAddPriceBeatifierCommandExecute));

        public bool IsPurchasePrice { get => GetValue<bool>(IsPurchasePriceProperty); set => SetValue(IsPurchasePriceProperty, value); }

        /// <summary>
        /// The beatifier to remove comes in as the command parameter.
        /// </summary>
        public ICommand RemovePriceBeatifierCommand => _removePriceBeatifierCommand ?? (_removePriceBeatifierCommand = new Command<VcPriceBeatifierViewModel>(OnRemovePriceBeatifierCommandExecute));
        #endregion Properties

        #region Methods

        /// <summary>
        /// The lookup work runs on a pool thread. The tax service is bound to the logged-in
        /// tenant's database and is disposed at the end of the using block, so ToArray reads the
        /// tax brackets before that.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "InitializeAsync");



            await Task.Factory.StartNew(() =>
            {
                var db = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
                var loginService = this.GetDependencyResolver().Resolve<ILoginManager>();
                using (var taxService = db.GetElementByTenant<ITaxService>(loginService.LogtinTenant.DB))
                {
                    TaxClasses.AddItems(taxService.TaxBrackets.ToArray().Select(x => new ComboBoxViewModel<ISteuerklasse>(x.Name, x)));
                }

                // The target saved in the model is chosen, or the first entry if none matches.
                PriceTarget = PriceTargets.SingleOrDefault(x => x.GetValue() == Model.PriceTarget) ?? PriceTargets.FirstOrDefault();

                // A source matches only if both its price source and its special price id match. A
                // null SpecialPriceSource in the model is compared as Guid.Empty, the reverse of
                // SaveAsync, which stores Guid.Empty as null.
                PriceSource = PriceSources.SingleOrDefault(x => x.GetValue().PriceSource == Model.PriceSource && x.GetValue().SpecialPriceId == (Model.SpecialPriceSource ?? Guid.Empty)) ?? PriceSources.FirstOrDefault();

                // Purchase prices keep TaxClass null, so the formula shows no tax and SaveAsync
                // writes a null tax class.
                if (!IsPurchasePrice)
                {
                    // Falls back to the tax class flagged Standard; SingleOrDefault throws if more
                    // than one is flagged.
                    TaxClass = TaxClasses.SingleOrDefault(x => x.GetValue().SteuerklasseId == Model.TaxClass) ?? TaxClasses.SingleOrDefault(x => x.GetValue().Standard);
                }

                PriceBeatifiers.AddItems(Model.PriceBeatifiers.ToArray().Select(x => new VcPriceBeatifierViewModel(x)));
            });
            // The beatifier view models are created in the block above and are initialized here
            // concurrently, after that block has finished.
            await Task.WhenAll(PriceBeatifiers.Select(x => x.InitializeViewModelAsync()).ToArray());

            logger.DebugFormat(CultureInfo.CurrentCulture, "End InitializeAsync");
        }

        /// <summary>
        /// PriceFormular has no stored value, so a change to any of its five inputs must raise it
        /// for the view to refresh.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.PropertyName.Equals(nameof(PriceTarget)) ||
                e.PropertyName.Equals(nameof(PriceSource)) ||
                e.PropertyName.Equals(nameof(CalculationPercentLevel1)) ||
                e.PropertyName.Equals(nameof(CalculationPercentLevel2)) ||
                e.PropertyName.Equals(nameof(TaxClass)))
            {
                RaisePropertyChanged(() => PriceFormular);
            }
        }

        /// <summary>
        /// All mapping work runs on a pool thread. base.SaveAsync runs only if every step before it
        /// succeeded.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            var result = await Task.Factory.StartNew(() =>
            {
                // Must run first so the two percentage levels are copied into Model before the
                // other fields.
                UpdateExplicitViewModelToModelMappings();

                // PriceTarget and PriceSource are used without a null check, so both must be
                // selected when saving.
                Model.PriceTarget = PriceTarget.GetValue();

                var sourceType = PriceSource.GetValue();

                Model.PriceSource = sourceType.PriceSource;

                // Guid.Empty marks a plain price source and is stored as null; any other id is a
                // special price and is kept.
                if (sourceType.SpecialPriceId == Guid.Empty)
                {
                    Model.SpecialPriceSource = null;
                }
                else
                {
                    Model.SpecialPriceSource = sourceType.SpecialPriceId;
                }

                Model.TaxClass = TaxClass?.GetValue().SteuerklasseId;

                // Select is lazy and Any stops at the first false, so beatifiers after a failed
                // one are not saved. Result waits for each save in turn.
                var check = PriceBeatifiers.Select(x => x.SaveViewModelAsync()).Any(x => !x.Result);

                // Returning false here leaves the model's beatifier list as it was.
                if (check)
                    return false;

                // The model list is cleared only when every beatifier saved, and refilled from
                // them.
                Model.PriceBeatifiers.Clear();

                foreach (var pBeatifier in PriceBeatifiers.Select(x => x.Model))
                    Model.PriceBeatifiers.Add(pBeatifier);

                return true;
            });

            // Reached only when every beatifier saved; otherwise false is returned without calling
            // the base save.
            if (result)
                result = await base.SaveAsync();

            return result;
        }

        private void OnAddPriceBeatifierCommandExecute()
        {
            // Adds a blank entry that reaches the model only through the next successful
            // SaveAsync.
            PriceBeatifiers.Add((new VcPriceBeatifierViewModel(new PriceBeatifierModel())));
        }

        private void OnRemovePriceBeatifierCommandExecute(VcPriceBeatifierViewModel vm)
        {
            // Removes only the view model; the model list changes when SaveAsync refills it.
            PriceBeatifiers.Remove(vm);
        }
        #endregion Methods
    }
}
