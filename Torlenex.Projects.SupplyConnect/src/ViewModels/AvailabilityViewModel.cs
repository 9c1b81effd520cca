/*
 * Wraps one availability mapping model for editing and pairs it with the mapping definition it
 * belongs to. The constructor either adopts a given model or creates a new one, checks that both
 * refer to the same mapping type, and seeds stock only for a new model. Stock is the one value
 * passed through to the model; Name and Tooltip are copied from the definition, and IsEnabled
 * comes from the caller.
 */
using System.ComponentModel;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class AvailabilityViewModel : ViewModelBase
    {
        public AvailabilityViewModel(AvailabilityMapping mapping, bool isEnabled)
            : this(mapping, null, isEnabled)
        {
        }

        public AvailabilityViewModel(AvailabilityMapping mapping,
                                     AvailabilityMappingModel model, bool isEnabled)
        {
            // IsNew records whether no model was passed in. It is fixed here and stays true for a
            // created model even after it is edited.
            var isNewModel = model == null;
            model = model ?? this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<AvailabilityMappingModel>();
            // A model whose mapping id still holds its type's default value is bound to this
            // definition; any other id must equal TypeId or construction throws. Example: with
            // TypeId 3, an existing model whose id is 5 throws, while a fresh model is first set
            // to 3 and passes.
            if(model.AvailiblityMapping == default) model.AvailiblityMapping = mapping.TypeId;
            if (model.AvailiblityMapping != mapping.TypeId)
                throw new System.InvalidOperationException("Das Mapping passt nicht zu Model");
            // Only a created model takes DefaultStock; a passed-in model keeps its stored Stock.
            if (isNewModel)
                model.Stock = mapping.DefaultStock;
            Model = model;
            IsEnabled = isEnabled;
            IsNew = isNewModel;
            Name = mapping.Name;
            Tooltip = mapping.Description;
        }

        /// <summary>
        /// Any property change ends Catel's suspended validation, so validation runs from the first
        /// edit on.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
                SuspendValidation = false;
            base.OnPropertyChanged(e);
        }

        public static readonly PropertyData ModelProperty = RegisterProperty<AvailabilityViewModel, AvailabilityMappingModel>(x => x.Model);
        [Model]
        public AvailabilityMappingModel Model
        {
            get => GetValue<AvailabilityMappingModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public static readonly PropertyData StockProperty = RegisterProperty<AvailabilityViewModel, decimal>(x => x.Stock);
        /// <summary>
        /// Reads and writes Model.Stock through Catel's view-model-to-model mapping, which works in
        /// both directions by default.
        /// </summary>
        [ViewModelToModel(nameof(Model))]
        public decimal Stock
        {
            get => GetValue<decimal>(StockProperty);
            set => SetValue(StockProperty, value);
        }

        public static readonly PropertyData NameProperty = RegisterProperty<AvailabilityViewModel, string>(x => x.Name);
        public string Name
        {
            get => GetValue<string>(NameProperty);
            set => SetValue(NameProperty, value);
        }

        public static readonly PropertyData TooltipProperty = RegisterProperty<AvailabilityViewModel, string>(x => x.Tooltip);
        public string Tooltip
        {
            get => GetValue<string>(TooltipProperty);
            set => SetValue(TooltipProperty, value);
        }

        public static readonly PropertyData IsEnabledProperty = RegisterProperty<AvailabilityViewModel, bool>(
            model => model.IsEnabled);
        public bool IsEnabled
        {
            get => GetValue<bool>(IsEnabledProperty);
            set => SetValue(IsEnabledProperty, value);
        }

        public bool IsNew { get; }
    }
}
