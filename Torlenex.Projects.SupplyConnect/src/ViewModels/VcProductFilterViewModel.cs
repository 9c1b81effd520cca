/*
 * Backs a fixed-size OK/Cancel dialog that edits a list of product filter entries through
 * checkboxes and price boxes. The constructor copies the incoming entries into Models.
 * InitializeAsync reads them back into the checkbox and value properties, and SaveAsync clears
 * Models and rebuilds it from those properties, so Models is both the input and the output. Each
 * price range has a group flag plus separate min and max flags, and a bound entry is written only
 * when its group flag and its bound flag are both set. ValidateFields reports incomplete choices,
 * and any property change switches validation back on.
 */
using Catel.Collections;
using Catel.Data;
using Catel.Logging;
using Catel.IoC;
using Catel.MVVM;
using Catel.Reflection;
using Catel.Runtime.Serialization;
using Catel.Services;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Utils;
using Torlenex.Projects.SupplyConnect.Data;
using ValidatableViewModelBase = Torlenex.Mvvm.ViewModels.ValidatableViewModelBase;


namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    /// <summary>
    /// VcProductFilterViewModel view model.
    /// </summary>
    internal sealed class VcProductFilterViewModel : Catel.MVVM.ViewModelBase, IOkCancelModeViewModel, Torlenex.Mvvm.IFixedDialogWindow
    {
        #region Pro.ParameterModels

        /// <summary>Register the FilterWithoutImages property so it is known in the class.</summary>
        public static readonly PropertyData FilterWithoutImagesProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterWithoutImages, false);

        /// <summary>Register the FilterByMinRecommdedRetailPrice property so it is known in the class.</summary>
        public static readonly PropertyData FilterByMinRecommdedRetailPriceProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterByMinRecommdedRetailPrice, false);

        /// <summary>Register the FilterByMaxRecommdedRetailPrice property so it is known in the class.</summary>
        public static readonly PropertyData FilterByMaxRecommdedRetailPriceProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterByMaxRecommdedRetailPrice, false);

        /// <summary>Register the FilterByRecommdedRetailPrice property so it is known in the class.</summary>
        public static readonly PropertyData FilterByRecommdedRetailPriceProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterByRecommdedRetailPrice, false);

        /// <summary>Register the MinRecommdedRetailPrice property so it is known in the class.</summary>
        public static readonly PropertyData MinRecommdedRetailPriceProperty = RegisterProperty<VcProductFilterViewModel, decimal?>(x => x.MinRecommdedRetailPrice, null);

        /// <summary>Register the MaxRecommdedRetailPrice property so it is known in the class.</summary>
        public static readonly PropertyData MaxRecommdedRetailPriceProperty = RegisterProperty<VcProductFilterViewModel, decimal?>(x => x.MaxRecommdedRetailPrice, null);

        /// <summary>
        /// Group switch for the purchase net price range. SaveAsync writes a min or max entry only
        /// when this flag and the matching bound flag are both true. InitializeAsync sets it when
        /// either bound entry is found.
        /// </summary>
        public static readonly PropertyData FilterByPurchasePriceNetProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterByPurchasePriceNet, false);

        /// <summary>Register the FilterByMinPurchasePriceNet property so it is known in the class.</summary>
        public static readonly PropertyData FilterByMinPurchasePriceNetProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterByMinPurchasePriceNet, false);

        /// <summary>Register the FilterByMaxPurchasePriceNet property so it is known in the class.</summary>
        public static readonly PropertyData FilterByMaxPurchasePriceNetProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterByMaxPurchasePriceNet, false);

        /// <summary>Register the MaxPurchasePriceNet property so it is known in the class.</summary>
        public static readonly PropertyData MaxPurchasePriceNetProperty = RegisterProperty<VcProductFilterViewModel, decimal?>(x => x.MaxPurchasePriceNet, null);

        /// <summary>Register the MinPurchasePriceNet property so it is known in the class.</summary>
        public static readonly PropertyData MinPurchasePriceNetProperty = RegisterProperty<VcProductFilterViewModel, decimal?>(x => x.MinPurchasePriceNet, null);

        /// <summary>Register the FilterByEmptyDescription property so it is known in the class.</summary>
        public static readonly PropertyData FilterByEmptyDescriptionProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterByEmptyDescription, false);

        /// <summary>Register the FilterByEmptyEan property so it is known in the class.</summary>
        public static readonly PropertyData FilterByEmptyEanProperty = RegisterProperty<VcProductFilterViewModel, bool>(x => x.FilterByEmptyEan, false);

        /// <summary>Register the Models property so it is known in the class.</summary>
        public static readonly PropertyData ModelsProperty = RegisterProperty<VcProductFilterViewModel, FastObservableCollection<ProductFilterModel>>(x => x.Models, () => new FastObservableCollection<ProductFilterModel>());

        /// <summary>
        /// Free text holding one description substring per line. SaveAsync turns each non-empty
        /// line into a Contains entry on the description field.
        /// </summary>
        public static readonly PropertyData FilterDescriptionTextProperty = RegisterProperty<VcProductFilterViewModel, string>(x => x.FilterDescriptionText, null);

        #endregion

        #region Fields

        /// <summary>
        /// Used only to look up the localized Title.
        /// </summary>
        private readonly ILanguageService _languageService;

        #endregion

        /// <summary>
        /// Throws ArgumentNullException for a null language service. The given entries are appended
        /// to the fresh collection that the Models registration creates for each instance, and
        /// InitializeAsync later reads them from there.
        /// </summary>
        public VcProductFilterViewModel(IEnumerable<ProductFilterModel> models, [JetBrains.Annotations.NotNull] ILanguageService languageService)
        {
            if (languageService == null)
                throw new ArgumentNullException(nameof(languageService));

            _languageService = languageService;
            // InitializeAsync and SaveAsync set properties inside Task.Run on a pool thread, and
            // this Catel flag raises their change notifications through the dispatcher.
            DispatchPropertyChangedEvent = true;

            this.Models.AddItems(models);
        }

        #region Properties
        /// <summary>
        /// Looked up by the "ProductFilter" key on every read, so it follows the language service's
        /// current language.
        /// </summary>
        public override string Title => _languageService.GetString("ProductFilter");

        /// <summary>
        /// Has no setter, so the collection object itself is never replaced. SaveAsync empties and
        /// refills this same instance, and anyone holding a reference to it sees the rebuilt list
        /// after a save.
        /// </summary>
        public FastObservableCollection<ProductFilterModel> Models
        {
            get { return GetValue<FastObservableCollection<ProductFilterModel>>(ModelsProperty); }
        }

        public bool FilterWithoutImages
        {
            get { return GetValue<bool>(FilterWithoutImagesProperty); }
            set { SetValue(FilterWithoutImagesProperty, value); }
        }

        public bool FilterByMinRecommdedRetailPrice
        {
            get { return GetValue<bool>(FilterByMinRecommdedRetailPriceProperty); }
            set { SetValue(FilterByMinRecommdedRetailPriceProperty, value); }
        }

        public bool FilterByMaxRecommdedRetailPrice
        {
            get { return GetValue<bool>(FilterByMaxRecommdedRetailPriceProperty); }
            set { SetValue(FilterByMaxRecommdedRetailPriceProperty, value); }
        }

        /// <summary>
        /// Group flag for the recommended retail price range. Clearing it stops SaveAsync from
        /// writing either bound entry, while the min and max flags and their amounts keep their
        /// values.
        /// </summary>
        public bool FilterByRecommdedRetailPrice
        {
            get { return GetValue<bool>(FilterByRecommdedRetailPriceProperty); }
            set { SetValue(FilterByRecommdedRetailPriceProperty, value); }
        }

        /// <summary>
        /// Stays null until the user enters a value or InitializeAsync loads one. A null amount
        /// with its bound flag set fails validation, and SaveAsync would write it as "0".
        /// </summary>
        public decimal? MinRecommdedRetailPrice
        {
            get { return GetValue<decimal?>(MinRecommdedRetailPriceProperty); }
            set { SetValue(MinRecommdedRetailPriceProperty, value); }
        }

        public decimal? MaxRecommdedRetailPrice
        {
            get { return GetValue<decimal?>(MaxRecommdedRetailPriceProperty); }
            set { SetValue(MaxRecommdedRetailPriceProperty, value); }
        }


        public bool FilterByPurchasePriceNet
        {
            get { return GetValue<bool>(FilterByPurchasePriceNetProperty); }
            set { SetValue(FilterByPurchasePriceNetProperty, value); }
        }

        public bool FilterByMinPurchasePriceNet
        {
            get { return GetValue<bool>(FilterByMinPurchasePriceNetProperty); }
            set { SetValue(FilterByMinPurchasePriceNetProperty, value); }
        }

        public bool FilterByMaxPurchasePriceNet
        {
            get { return GetValue<bool>(FilterByMaxPurchasePriceNetProperty); }
            set { SetValue(FilterByMaxPurchasePriceNetProperty, value); }
        }

        public decimal? MaxPurchasePriceNet
        {
            get { return GetValue<decimal?>(MaxPurchasePriceNetProperty); }
            set { SetValue(MaxPurchasePriceNetProperty, value); }
        }

        public decimal? MinPurchasePriceNet
        {
            get { return GetValue<decimal?>(MinPurchasePriceNetProperty); }
            set { SetValue(MinPurchasePriceNetProperty, value); }
        }

        public bool FilterByEmptyDescription
        {
            get { return GetValue<bool>(FilterByEmptyDescriptionProperty); }
            set { SetValue(FilterByEmptyDescriptionProperty, value); }
        }

        public bool FilterByEmptyEan
        {
            get { return GetValue<bool>(FilterByEmptyEanProperty); }
            set { SetValue(FilterByEmptyEanProperty, value); }
        }

        public string FilterDescriptionText
        {
            get { return GetValue<string>(FilterDescriptionTextProperty); }
            set { SetValue(FilterDescriptionTextProperty, value); }
        }
        #endregion

        /// <summary>
        /// Any property change turns validation back on before the base class handles the change.
        /// This includes the changes InitializeAsync makes while loading.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
                SuspendValidation = false;

            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Rebuilds Models from scratch, so any entry the dialog has no control for is dropped.
        /// Entries are added in a fixed order: empty EAN, empty description, no images, purchase
        /// min and max, retail min and max, then description substrings. Always returns true.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            await Task.Run(() =>
            {
                this.Models.Clear();

                if (FilterByEmptyEan)
                {
                    this.Models.Add(new ProductFilterModel {
                        Expression = ExpressionType.Empty,
                        FieldType = FieldType.Ean });
                }
                // Independent of the description substring rows added at the end, so an
                // empty-description entry and Contains entries can be written together.
                if (FilterByEmptyDescription)
                {
                    this.Models.Add(new ProductFilterModel
                    {
                        Expression = ExpressionType.Empty,
                        FieldType = FieldType.Description,
                    });
                }

                // Written as ImageCount equals "0" at the PostPlugin stage. The Empty and Contains
                // entries leave FilterStage at its default.
                if (FilterWithoutImages)
                {
                    this.Models.Add(new ProductFilterModel
                    {
                        Expression = ExpressionType.Equals,
                        FieldType = FieldType.ImageCount,
                        Value = "0",
                        FilterStage = FilterStage.PostPlugin
                    });
                }

                // Example: with both flags on and MinPurchasePriceNet set to 12.5, the entry is
                // GreaterThanOrEqual with Value "12.5". Invariant culture keeps the dot whatever
                // the user's locale, so InitializeAsync can parse it back. A null amount becomes
                // "0" through GetValueOrDefault.
                if (FilterByPurchasePriceNet && FilterByMinPurchasePriceNet)
                {
                    this.Models.Add(new ProductFilterModel
                    {
                        Expression = ExpressionType.GreaterThanOrEqual,
                        FieldType = FieldType.PurchaseNetPrice,
                        FilterStage = FilterStage.PostPlugin,
                        Value = this.MinPurchasePriceNet.GetValueOrDefault().ToString(CultureInfo.InvariantCulture),
                    });
                }

                if (FilterByPurchasePriceNet && FilterByMaxPurchasePriceNet)
                {
                    this.Models.Add(new ProductFilterModel
                    {
                        Expression = ExpressionType.LessThanOrEqual,
                        FieldType = FieldType.PurchaseNetPrice,
                        FilterStage = FilterStage.PostPlugin,
                        Value = this.MaxPurchasePriceNet.GetValueOrDefault().ToString(CultureInfo.InvariantCulture),
                    });
                }

                // Same pattern as the purchase price. When both the min and max flags are on, two
                // entries are written and together form a closed range.
                if (FilterByRecommdedRetailPrice && FilterByMinRecommdedRetailPrice)
                {
                    this.Models.Add(new ProductFilterModel
                    {
                        Expression = ExpressionType.GreaterThanOrEqual,
                        FieldType = FieldType.RecommendedRetailPrice,
                        FilterStage = FilterStage.PostPlugin,
                        Value = this.MinRecommdedRetailPrice.GetValueOrDefault().ToString(CultureInfo.InvariantCulture),
                    });
                }

                if (FilterByRecommdedRetailPrice && FilterByMaxRecommdedRetailPrice)
                {
                    this.Models.Add(new ProductFilterModel
                    {
                        Expression = ExpressionType.LessThanOrEqual,
                        FieldType = FieldType.RecommendedRetailPrice,
                        FilterStage = FilterStage.PostPlugin,
                        Value = this.MaxRecommdedRetailPrice.GetValueOrDefault().ToString(CultureInfo.InvariantCulture),
                    });
                }

                // Text made up only of whitespace adds no entries.
                if (!string.IsNullOrWhiteSpace(FilterDescriptionText))
                {
                    // Splits only on "\r\n" and drops empty rows. A row holding just spaces is
                    // kept and becomes its own Contains entry. Example: "abc\r\n\r\ndef\r\n" gives
                    // two entries, "abc" and "def".
                    string[] filterRows = FilterDescriptionText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string filterRow in filterRows)
                    {
                        this.Models.Add(new ProductFilterModel
                        {
                            Expression = ExpressionType.Contains,
                            FieldType = FieldType.Description,
                            Value = filterRow
                        });
                    }
                }
            });

            return true;
        }

        /// <summary>
        /// Maps the entries passed to the constructor onto the dialog properties, undoing what
        /// SaveAsync writes. Entries of kinds it does not look for are ignored here and then
        /// dropped by the next save.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await Task.Run(() =>
            {
                if (this.Models.Any(x => x.FieldType == FieldType.Ean &&x.Expression == ExpressionType.Empty))
                    FilterByEmptyEan = true;

                if (this.Models.Any(x => x.FieldType == FieldType.Description && x.Expression == ExpressionType.Empty))
                    FilterByEmptyDescription = true;

                // Any ImageCount Equals entry turns on the checkbox, whatever its Value.
                if (this.Models.Any(x => x.FieldType == FieldType.ImageCount && x.Expression == ExpressionType.Equals))
                    FilterWithoutImages = true;

                // SingleOrDefault throws InvalidOperationException if Models holds more than one
                // entry of this kind. The input may therefore carry at most one lower purchase
                // bound, and the same holds for the three lookups below.
                var minPurchasePriceNetModel = this.Models.SingleOrDefault(x => x.FieldType == FieldType.PurchaseNetPrice && x.Expression == ExpressionType.GreaterThanOrEqual);
                if (minPurchasePriceNetModel != null)
                {
                    FilterByMinPurchasePriceNet = true;
                    decimal minPurchasePriceNetValue;
                    // The flag is set even when Value does not parse; the amount then stays null,
                    // and ValidateFields reports it. NumberStyles.Any with invariant culture
                    // accepts the strings SaveAsync writes, such as "12.5".
                    if (decimal.TryParse(minPurchasePriceNetModel.Value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out minPurchasePriceNetValue))
                        MinPurchasePriceNet = minPurchasePriceNetValue;
                }

                var maxPurchasePriceNetModel = this.Models.SingleOrDefault(x => x.FieldType == FieldType.PurchaseNetPrice && x.Expression == ExpressionType.LessThanOrEqual);
                if (maxPurchasePriceNetModel != null)
                {
                    FilterByMaxPurchasePriceNet = true;
                    decimal maxPurchasePriceNetValue;
                    if (decimal.TryParse(maxPurchasePriceNetModel.Value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out maxPurchasePriceNetValue))
                        MaxPurchasePriceNet = maxPurchasePriceNetValue;
                }

                var minRecommdedRetailPriceModel = this.Models.SingleOrDefault(x => x.FieldType == FieldType.RecommendedRetailPrice && x.Expression == ExpressionType.GreaterThanOrEqual);
                if (minRecommdedRetailPriceModel != null)
                {
                    FilterByMinRecommdedRetailPrice = true;
                    decimal minRecommdedRetailPrice;
                    if (decimal.TryParse(minRecommdedRetailPriceModel.Value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out minRecommdedRetailPrice))
                        MinRecommdedRetailPrice = minRecommdedRetailPrice;
                }

                var maxRecommdedRetailPriceModel = this.Models.SingleOrDefault(x => x.FieldType == FieldType.RecommendedRetailPrice && x.Expression == ExpressionType.LessThanOrEqual);
                if (maxRecommdedRetailPriceModel != null)
                {
                    FilterByMaxRecommdedRetailPrice = true;
                    decimal maxRecommdedRetailPrice;
                    if (decimal.TryParse(maxRecommdedRetailPriceModel.Value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out maxRecommdedRetailPrice))
                        MaxRecommdedRetailPrice = maxRecommdedRetailPrice;
                }

                // Only Contains entries are gathered here. The Empty description entry was already
                // mapped to its own checkbox above.
                var descriptionFilters = this.Models.Where(x => x.FieldType == FieldType.Description && x.Expression == ExpressionType.Contains);
                System.Text.StringBuilder filterDescrptionStringBuilder = new System.Text.StringBuilder();
                foreach (var filter in descriptionFilters)
                {
                    // AppendLine ends each value with Environment.NewLine, so the text ends with a
                    // line break. Where that is "\r\n", the split in SaveAsync drops the resulting
                    // empty row.
                    filterDescrptionStringBuilder.AppendLine(filter.Value);
                }
                // With no matching entries this sets an empty string, not null.
                this.FilterDescriptionText = filterDescrptionStringBuilder.ToString();

                // The group flags are derived last, from the bound flags found above, so loading
                // any bound also checks its group.
                this.FilterByRecommdedRetailPrice = this.FilterByMinRecommdedRetailPrice || this.FilterByMaxRecommdedRetailPrice;
                this.FilterByPurchasePriceNet = this.FilterByMinPurchasePriceNet || this.FilterByMaxPurchasePriceNet;

            });
        }

        /// <summary>
        /// Adds results for the current property values, then lets the base class run its own
        /// checks.
        /// </summary>
        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            // Example: the group on with both bound flags off gives one error on the group flag
            // and a warning on each of the two bound flags.
            if (FilterByPurchasePriceNet && (!FilterByMinPurchasePriceNet && !FilterByMaxPurchasePriceNet))
            {
                validationResults.Add(FieldValidationResult.CreateError(FilterByPurchasePriceNetProperty, "Bitte mindestens einen Wert auswählen"));
                validationResults.Add(FieldValidationResult.CreateWarning(FilterByMinPurchasePriceNetProperty, "Bitte mindestens einen Wert auswählen"));
                validationResults.Add(FieldValidationResult.CreateWarning(FilterByMaxPurchasePriceNetProperty, "Bitte mindestens einen Wert auswählen"));
            }

            if (FilterByRecommdedRetailPrice && (!FilterByMinRecommdedRetailPrice && !FilterByMaxRecommdedRetailPrice))
            {
                validationResults.Add(FieldValidationResult.CreateError(FilterByRecommdedRetailPriceProperty, "Bitte mindestens einen Wert auswählen"));
                validationResults.Add(FieldValidationResult.CreateWarning(FilterByMinRecommdedRetailPriceProperty, "Bitte mindestens einen Wert auswählen"));
                validationResults.Add(FieldValidationResult.CreateWarning(FilterByMaxRecommdedRetailPriceProperty, "Bitte mindestens einen Wert auswählen"));
            }

            // These checks look only at the bound flag, so a checked bound with no amount is
            // reported even while its group flag is off.
            if (FilterByMinPurchasePriceNet && this.MinPurchasePriceNet == null)
                validationResults.Add(FieldValidationResult.CreateError(MinPurchasePriceNetProperty, "Wenn Filter greifen soll, bitte Wert angeben"));

            if (FilterByMaxPurchasePriceNet && this.MaxPurchasePriceNet == null)
                validationResults.Add(FieldValidationResult.CreateError(MaxPurchasePriceNetProperty, "Wenn Filter greifen soll, bitte Wert angeben"));

            if (FilterByMinRecommdedRetailPrice && this.MinRecommdedRetailPrice == null)
                validationResults.Add(FieldValidationResult.CreateError(MinRecommdedRetailPriceProperty, "Wenn Filter greifen soll, bitte Wert angeben"));

            if (FilterByMaxRecommdedRetailPrice && this.MaxRecommdedRetailPrice == null)
                validationResults.Add(FieldValidationResult.CreateError(MaxRecommdedRetailPriceProperty, "Wenn Filter greifen soll, bitte Wert angeben"));
                     
            base.ValidateFields(validationResults);
        }
    }
}
