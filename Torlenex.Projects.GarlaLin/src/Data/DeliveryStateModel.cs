/*
 * Describes one delivery-state mapping rule as a Catel model: a minimum stock and a minimum
 * delivery-time value that, when both are reached, select a delivery state id. Because the class
 * opts in, only the three properties marked JsonProperty are serialized.
 */
using Catel.Data;
using Newtonsoft.Json;

namespace Torlenex.Projects.GarlaLin.Data
{
    [JsonObject(MemberSerialization.OptIn)]
    public class DeliveryStateModel : ModelBase
    {
        public static readonly PropertyData DeliveryStateIdProperty = RegisterProperty<DeliveryStateModel, int?>(model => model.DeliveryStateId);
        [JsonProperty]
        public int? DeliveryStateId
        {
            get => GetValue<int?>(DeliveryStateIdProperty);
            set => SetValue(DeliveryStateIdProperty, value);
        }

        /// <summary>
        /// Threshold the calculator compares with an entry's delivery time; rules with equal
        /// FromStock are ordered by this value.
        /// </summary>
        public static readonly PropertyData FromValueProperty = RegisterProperty<DeliveryStateModel, int>(model => model.FromValue);
        [JsonProperty]
        public int FromValue
        {
            get => GetValue<int>(FromValueProperty);
            set => SetValue(FromValueProperty, value);
        }

        public static readonly PropertyData FromStockProperty = RegisterProperty<DeliveryStateModel, decimal>(x => x.FromStock);
        [JsonProperty]
        public decimal FromStock
        {
            get => GetValue<decimal>(FromStockProperty);
            set => SetValue(FromStockProperty, value);
        }
    }
}
