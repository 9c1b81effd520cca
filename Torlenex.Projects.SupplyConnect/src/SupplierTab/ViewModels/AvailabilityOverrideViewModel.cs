/*
 * View model for one availability mapping of a supplier, built from the mapping, an optional
 * default model and the supplier's optional own model. The default stock comes from the default
 * model when present, otherwise from the mapping. When the supplier has no model, one is created
 * for the mapping with that stock and IsDefault is set, so the view always has a model to bind to.
 * Stock is mapped onto the model's Stock through Catel.
 */
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    /// <summary>
    /// One availability state of a supplier: either it uses the default stock (<see cref="IsDefault"/>)
    /// or its own <see cref="Model"/> overrides it. Saving adds, updates or removes the supplier's model.
    /// </summary>
    internal class AvailabilityOverrideViewModel : ViewModelBase
    {
        public AvailabilityOverrideViewModel(AvailabilityMapping mapping, AvailabilityMappingModel defaultModel, AvailabilityMappingModel model)
        {
            // For example, a default model with stock 5 and a mapping default of 3 give 5; without
            // a default model it is 3.
            DefaultStock = defaultModel?.Stock ?? mapping.DefaultStock;
            IsDefault = model == null;
            if (model == null)
            {
                // Created through Catel's type factory so that constructor dependencies are filled
                // in.
                model = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<AvailabilityMappingModel>();
                model.AvailiblityMapping = mapping.TypeId;
                model.Stock = DefaultStock;
            }

            Model = model;
            Name = mapping.Name;
            Tooltip = mapping.Description;
        }

        public static readonly PropertyData ModelProperty = RegisterProperty<AvailabilityOverrideViewModel, AvailabilityMappingModel>(x => x.Model);
        /// <summary>
        /// Marks the model Catel maps the Stock property onto.
        /// </summary>
        [Model]
        public AvailabilityMappingModel Model
        {
            get => GetValue<AvailabilityMappingModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public static readonly PropertyData StockProperty = RegisterProperty<AvailabilityOverrideViewModel, decimal>(x => x.Stock);
        /// <summary>
        /// Reads and writes Model.Stock, so a newly created model starts at DefaultStock.
        /// </summary>
        [ViewModelToModel(nameof(Model))]
        public decimal Stock
        {
            get => GetValue<decimal>(StockProperty);
            set => SetValue(StockProperty, value);
        }

        public static readonly PropertyData IsDefaultProperty = RegisterProperty<AvailabilityOverrideViewModel, bool>(x => x.IsDefault);
        /// <summary>True while the supplier uses the default stock of this state.</summary>
        public bool IsDefault
        {
            get => GetValue<bool>(IsDefaultProperty);
            // Nothing in this class ties IsDefault to Stock; changing one leaves the other as it
            // is.
            set => SetValue(IsDefaultProperty, value);
        }

        public decimal DefaultStock { get; }

        public string Name { get; }

        public string Tooltip { get; }
    }
}
