/*
 * Each setting is a registered Catel property, so edits raise change notifications. The five
 * values mirror those of WarehouseItem, and the second constructor copies them from one.
 */
namespace Torlenex.Projects.NetStock.Models
{
    using Catel.Data;

    using Torlenex.Projects.NetStock.Core.Models;
    using Torlenex.Projects.NetStock.Core.Services;

    /// <summary>
    /// Editable model of one warehouse's settings, bound by <see cref="ViewModels.WarehouseItemViewModel"/>;
    /// created empty for a warehouse without stored settings, or from a stored <see cref="WarehouseItem"/>.
    /// </summary>
    public class WarehouseItemModel : ModelBase, IWarehouseConfigurationItem
    {
        public WarehouseItemModel()
        {
        }

        /// <summary>
        /// item must not be null; its values are read once and no link to item is kept, so later
        /// edits here leave it unchanged.
        /// </summary>
        public WarehouseItemModel(WarehouseItem item)
        {
            WarehouseId = item.WarehouseId;
            Type = item.Type;
            NonStockField = item.NonStockField;
            MappingWarehouseId = item.MappingWarehouseId;
            ExcludeLockedStock = item.ExcludeLockedStock;
        }

        /// <summary>
        /// WarehouseConfigurationService finds entries by this id and takes the first match when
        /// ids repeat.
        /// </summary>
        public int WarehouseId
        {
            get => GetValue<int>(WarehouseIdProperty);
            set => SetValue(WarehouseIdProperty, value);
        }

        public static readonly PropertyData WarehouseIdProperty = RegisterProperty<WarehouseItemModel, int>(x => x.WarehouseId);

        public WarehouseType Type
        {
            get => GetValue<WarehouseType>(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public static readonly PropertyData TypeProperty = RegisterProperty<WarehouseItemModel, WarehouseType>(x => x.Type);

        /// <summary>
        /// When this is null or empty, WarehouseConfigurationService.GetNonStockingAsync answers
        /// null without a field lookup.
        /// </summary>
        public string NonStockField
        {
            get => GetValue<string>(NonStockFieldProperty);
            set => SetValue(NonStockFieldProperty, value);
        }

        public static readonly PropertyData NonStockFieldProperty = RegisterProperty<WarehouseItemModel, string>(x => x.NonStockField);

        /// <summary>
        /// A stored null here is what makes GetMappingAsync return null, while a warehouse with no
        /// stored entry maps to itself.
        /// </summary>
        public int? MappingWarehouseId
        {
            get => GetValue<int?>(MappingWarehouseIdProperty);
            set => SetValue(MappingWarehouseIdProperty, value);
        }

        public static readonly PropertyData MappingWarehouseIdProperty = RegisterProperty<WarehouseItemModel, int?>(x => x.MappingWarehouseId);

        public bool ExcludeLockedStock
        {
            get => GetValue<bool>(ExcludeLockedStockProperty);
            set => SetValue(ExcludeLockedStockProperty, value);
        }

        public static readonly PropertyData ExcludeLockedStockProperty = RegisterProperty<WarehouseItemModel, bool>(x => x.ExcludeLockedStock);
    }
}
