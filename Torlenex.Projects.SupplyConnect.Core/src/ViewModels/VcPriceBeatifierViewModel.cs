/*
 * Edits one price beautifier rule: a price range from FromValue to an optional ToValue, plus the
 * format applied within it. InitializeAsync selects the combo entry matching the model's format
 * and sets NoMaxValue when ToValue is empty. SaveAsync reverses this: it clears ToValue for an
 * open range, pushes the explicitly mapped values and writes the chosen format back to the model.
 */
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using System;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Utils;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    public class VcPriceBeatifierViewModel : ViewModelBase
    {
        public VcPriceBeatifierViewModel(PriceBeatifierModel model)
        {
            Model = model;
        }

        #region properties
        [Model]
        public PriceBeatifierModel Model
        {
            get { return GetValue<PriceBeatifierModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// Explicit mode reads the value from the model but writes it back only when
        /// UpdateExplicitViewModelToModelMappings runs in SaveAsync, so cancelling leaves the model
        /// unchanged.
        /// </summary>
        [ViewModelToModel(nameof(Model), Mode = ViewModelToModelMode.Explicit)]
        public decimal FromValue
        {
            get { return GetValue<decimal>(FromValueProperty); }
            set { SetValue(FromValueProperty, value); }
        }

        [ViewModelToModel(nameof(Model), Mode = ViewModelToModelMode.Explicit)]
        public decimal? ToValue
        {
            get { return GetValue<decimal?>(ToValueProperty); }
            set { SetValue(ToValueProperty, value); }
        }

        /// <summary>
        /// Lives only on the view model and stands for an open upper bound, which the model stores
        /// as a null ToValue.
        /// </summary>
        public bool NoMaxValue
        {
            get { return GetValue<bool>(NoMaxValueProperty); }
            set { SetValue(NoMaxValueProperty, value); }
        }

        public ComboBoxViewModel<PriceBeautifierFormat> BeautifierFormat
        {
            get { return GetValue<ComboBoxViewModel<PriceBeautifierFormat>>(BeautifierFormatProperty); }
            set { SetValue(BeautifierFormatProperty, value); }
        }

        /// <summary>
        /// Has no setter; the list comes from the registered default value, built by
        /// ComboBoxViewModelHelper.GenerateViewModels for PriceBeautifierFormat.
        /// </summary>
        public FastObservableCollection<ComboBoxViewModel<PriceBeautifierFormat>> PriceBeautifiers
        {
            get { return GetValue<FastObservableCollection<ComboBoxViewModel<PriceBeautifierFormat>>>(PriceBeautifiersProperty); }
        }
        #endregion

        #region overrides

        protected override Task<bool> SaveAsync()
        {
            return Task.Run(() =>
            {
                // Must come before the mapping push: with FromValue 10, ToValue 50 and NoMaxValue
                // checked, the model receives 10 and null rather than 50.
                if (this.NoMaxValue)
                {
                    this.ToValue = null;
                }
                UpdateExplicitViewModelToModelMappings();
                // The format has no attribute mapping, so the selected entry's value is copied by
                // hand; BeautifierFormat must be set by this point.
                Model.BeautifierFormat = this.BeautifierFormat.GetValue();
                return true;
            });
        }

        protected override Task InitializeAsync()
        {
            return Task.Run(() =>
            {
                // Single throws if no entry, or more than one entry, matches the model's format.
                this.BeautifierFormat = this.PriceBeautifiers.Single(x => x.GetValue() == this.Model.BeautifierFormat);
                // A ToValue of 100 leaves the box unchecked, while a null ToValue checks it.
                this.NoMaxValue = !this.ToValue.HasValue;
            });

        }
        #endregion
        /// <summary>
        /// <see cref="Model"/> definition.
        /// </summary>
        public static readonly PropertyData ModelProperty = RegisterProperty<VcPriceBeatifierViewModel, PriceBeatifierModel>(x => x.Model);
        /// <summary>
        /// <see cref="FromValue"/> definition.
        /// </summary>
        public static readonly PropertyData FromValueProperty = RegisterProperty<VcPriceBeatifierViewModel, decimal>(x => x.FromValue);

        /// <summary>
        /// <see cref="ToValue"/> definition.
        /// </summary>
        public static readonly PropertyData ToValueProperty =
            RegisterProperty<VcPriceBeatifierViewModel, decimal?>(x => x.ToValue);

        /// <summary>
        /// <see cref="BeautifierFormat"/> definition.
        /// </summary>
        public static readonly PropertyData BeautifierFormatProperty = RegisterProperty<VcPriceBeatifierViewModel, ComboBoxViewModel<PriceBeautifierFormat>>(x => x.BeautifierFormat);

        /// <summary>
        /// <see cref="PriceBeautifiers"/> definition.
        /// </summary>
        public static readonly PropertyData PriceBeautifiersProperty = RegisterProperty<VcPriceBeatifierViewModel, FastObservableCollection<ComboBoxViewModel<PriceBeautifierFormat>>>(x =>
            x.PriceBeautifiers,
            () => new FastObservableCollection<ComboBoxViewModel<PriceBeautifierFormat>>(ComboBoxViewModelHelper.GenerateViewModels<PriceBeautifierFormat>()));
        /// <summary>
        /// <see cref="NoMaxValue"/> definition.
        /// </summary>
        public static readonly PropertyData NoMaxValueProperty = RegisterProperty<VcPriceBeatifierViewModel, bool>(x => x.NoMaxValue);
    }
}
