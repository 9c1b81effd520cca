/*
 * Builds the editing view model for one warehouse's stock settings, given that warehouse, the list
 * of all warehouses and the existing settings models. The constructor only stores these and sets
 * the title. InitializeAsync fills three selection lists: boolean product attributes, warehouse
 * types and mapping targets. It sets default selections, then finds this warehouse's model or
 * creates a new one and assigns it last. The ViewModelToModel attributes link each selected entry
 * to a model field through converters, which are given the name of the list they resolve against,
 * so the lists must be filled before Model is set.
 */
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Core.Mvvm.Converters;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Modell.V102000.Warehouse;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Models;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Torlenex.Projects.NetStock.ViewModels
{
    internal sealed class WarehouseItemViewModel : ViewModelBase
    {
        private readonly IWarenlager102000[] _availableWarehouses;
        private readonly IEntityAdditionalFieldService _entityAdditionalFieldService;
        private readonly ILoginManager _loginManager;
        private readonly WarehouseItemModel[] _models;
        private readonly IWarenlager102000 _warehouse;

        public WarehouseItemViewModel(
            IWarenlager102000 warehouse,
            IWarenlager102000[] availableWarehouses,
            WarehouseItemModel[] models,
            IEntityAdditionalFieldService entityAdditionalFieldService,
            ILoginManager loginManager
        )
        {
            _warehouse = warehouse;
            _availableWarehouses = availableWarehouses;
            _models = models;
            _entityAdditionalFieldService = entityAdditionalFieldService;
            _loginManager = loginManager;
            // A warehouse named "Main" that is not active gets the title "Main (Inaktiv)"; an
            // active one gets just "Main".
            this.Title = string.Format(CultureInfo.CurrentUICulture, "{0}{1}", ((IWarenLager)warehouse).Name, !warehouse.Active ? " (Inaktiv)" : "");
        }

        /// <summary>
        /// The default factory gives each instance its own collection, so view models never share
        /// list contents.
        /// </summary>
        public static readonly PropertyData AvailableNonStockedAttributesProperty = RegisterProperty<WarehouseItemViewModel, FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(x => x.AvailableNonStockedAttributes, () => new());
        public FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>> AvailableNonStockedAttributes => GetValue<FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(AvailableNonStockedAttributesProperty);

        public static readonly PropertyData SelectedNonStockedAttributeProperty = RegisterProperty<WarehouseItemViewModel, ComboBoxViewModel<IEntityAdditionalField>>(x => x.SelectedNonStockedAttribute);

        /// <summary>
        /// The converter receives the name of AvailableNonStockedAttributes so it can translate
        /// between an entry in that list and the model's NonStockField.
        /// </summary>
        [ViewModelToModel("Model", "NonStockField", ConverterType = typeof(EntityAdditionalFieldConverter<WarehouseItemViewModel>), AdditionalConstructorArgs = ["AvailableNonStockedAttributes"])]
        public ComboBoxViewModel<IEntityAdditionalField> SelectedNonStockedAttribute
        {
            get => GetValue<ComboBoxViewModel<IEntityAdditionalField>>(SelectedNonStockedAttributeProperty);
            set => SetValue(SelectedNonStockedAttributeProperty, value);
        }

        public static readonly PropertyData ModelProperty = RegisterProperty<WarehouseItemViewModel, WarehouseItemModel>(x => x.Model);

        [Model]
        public WarehouseItemModel Model
        {
            get => GetValue<WarehouseItemModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public static readonly PropertyData AvailableWarehouseTypesProperty = RegisterProperty<WarehouseItemViewModel, FastObservableCollection<ComboBoxViewModel<WarehouseType>>>(x => x.AvailableWarehouseTypes, () => []);
        public FastObservableCollection<ComboBoxViewModel<WarehouseType>> AvailableWarehouseTypes => GetValue<FastObservableCollection<ComboBoxViewModel<WarehouseType>>>(AvailableWarehouseTypesProperty);

        public static readonly PropertyData SelectedWarehouseTypeProperty = RegisterProperty<WarehouseItemViewModel, ComboBoxViewModel<WarehouseType>>(x => x.SelectedWarehouseType);

        [ViewModelToModel("Model", "Type", ConverterType = typeof(ComboBoxViewModelToModelConverter<WarehouseType, WarehouseItemViewModel>), AdditionalConstructorArgs = new[] { "AvailableWarehouseTypes" })]
        public ComboBoxViewModel<WarehouseType> SelectedWarehouseType
        {
            get => GetValue<ComboBoxViewModel<WarehouseType>>(SelectedWarehouseTypeProperty);
            set => SetValue(SelectedWarehouseTypeProperty, value);
        }

        public static readonly PropertyData AvailableWarehouseMappingsProperty = RegisterProperty<WarehouseItemViewModel, FastObservableCollection<ComboBoxViewModel<IWarenlager102000>>>(x => x.AvailableWarehouseMappings, () => []);
        public FastObservableCollection<ComboBoxViewModel<IWarenlager102000>> AvailableWarehouseMappings => GetValue<FastObservableCollection<ComboBoxViewModel<IWarenlager102000>>>(AvailableWarehouseMappingsProperty);

        public static readonly PropertyData SelectedWarehouseMappingProperty = RegisterProperty<WarehouseItemViewModel, ComboBoxViewModel<IWarenlager102000>>(x => x.SelectedWarehouseMapping);

        /// <summary>
        /// Maps the selected mapping entry to the model's nullable MappingWarehouseId by comparing
        /// warehouses through their WarenLagerId.
        /// </summary>
        private class WarehouseViewModelToModelConverter : Torlenex.Mvvm.ComboBoxViewModelCollectionToItemConverter<IWarenlager102000, int?, WarehouseItemViewModel>
        {
            public WarehouseViewModelToModelConverter(string[] propertyNames, string collectionName) : base(propertyNames, collectionName) { }

            protected override int? FetchIdentifier(IWarenlager102000 item)
            {
                // An entry carrying no warehouse yields a null identifier instead of throwing.
                return item is not null ? item.WarenLagerId : null;
            }
        }

        [ViewModelToModel("Model", "MappingWarehouseId", ConverterType = typeof(WarehouseViewModelToModelConverter), AdditionalConstructorArgs = ["AvailableWarehouseMappings"])]
        public ComboBoxViewModel<IWarenlager102000> SelectedWarehouseMapping
        {
            get => GetValue<ComboBoxViewModel<IWarenlager102000>>(SelectedWarehouseMappingProperty);
            set => SetValue(SelectedWarehouseMappingProperty, value);
        }

        /// <summary>
        /// Defaults to false until a model value is mapped in.
        /// </summary>
        public static readonly PropertyData ExcludeLockedStockProperty = RegisterProperty<WarehouseItemViewModel, bool>(x => x.ExcludeLockedStock, false);

        [ViewModelToModel("Model", "ExcludeLockedStock")]
        public bool ExcludeLockedStock
        {
            get => GetValue<bool>(ExcludeLockedStockProperty);
            set => SetValue(ExcludeLockedStockProperty, value);
        }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            // Loads the current tenant's product fields of the two listed kinds; the result is
            // filtered below rather than used as is.
            var res = await _entityAdditionalFieldService.GetAvailableFieldsAsync(_loginManager.LogtinTenant, EntityType.Product, default, EntityAdditionalFieldType.FunctionAttribute, EntityAdditionalFieldType.OwnField);

            // The empty entry comes first, so "no attribute" can be chosen and is the first item
            // in the list.
            this.AvailableNonStockedAttributes.Add(ComboBoxViewModel<IEntityAdditionalField>.CreateEmpty("Nicht ausgewählt"));
            // Only boolean fields are offered, since the choice marks a product as non-stocked or
            // not.
            this.AvailableNonStockedAttributes.AddItems(res.Where(x => x.TypeCode == TypeCode.Boolean).Select(x => x.CreateViewModel()));

            this.AvailableWarehouseTypes.AddItems(ComboBoxViewModelHelper.GenerateViewModels<WarehouseType>());

            // The current warehouse is left out here because it is already offered as the "Kein
            // Mapping" entry added next, which would otherwise appear twice.
            var filteredWarehouses = _availableWarehouses.Where(x => x.WarenLagerId != _warehouse.WarenLagerId).ToArray();
            // "Kein Mapping" wraps the warehouse itself, so choosing it maps the warehouse onto
            // its own WarenLagerId. This matches what a newly created model stores.
            this.AvailableWarehouseMappings.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IWarenlager102000>>("Kein Mapping", _warehouse));
            // "Ignorieren" is an empty entry, distinct from mapping the warehouse to itself.
            this.AvailableWarehouseMappings.Add(ComboBoxViewModel<IWarenlager102000>.CreateEmpty("Ignorieren"));
            this.AvailableWarehouseMappings.AddItems(filteredWarehouses.Select(x => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IWarenlager102000>>(x.Name, x)));

            // The defaults are set before Model is assigned, so every list already has a selection
            // when the model's values are mapped in. The mapping list always has at least the two
            // entries added above.
            this.SelectedWarehouseMapping = AvailableWarehouseMappings.First();
            this.SelectedWarehouseType = AvailableWarehouseTypes.First();

            // SingleOrDefault throws if more than one model has this warehouse's id, and returns
            // null if none has it.
            var item = _models.SingleOrDefault(x => x.WarehouseId == _warehouse.WarenLagerId);

            if (item is null)
            {
                // A new model is created when none exists yet. MappingWarehouseId is set equal to
                // WarehouseId, which corresponds to the "Kein Mapping" entry.
                item = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WarehouseItemModel>();
                item.WarehouseId = _warehouse.WarenLagerId;
                item.MappingWarehouseId = _warehouse.WarenLagerId;
            }

            // Model is assigned last. This way the converters resolve the model's field values
            // against lists that are already filled.
            this.Model = item;
        }
    }
}
