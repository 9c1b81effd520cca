/*
 * Holds one tier of a price-beautifying setup as an Entity Framework row in ScPriceBeatifiers. The
 * range bounds and the format sit in Catel's registered property bag, so edits to them raise
 * change notifications, while the link to the owning calculation is a plain property.
 */
using Catel.Data;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.Utils;

namespace Torlenex.Projects.SupplyConnect.Data
{
    /// <summary>
    /// One rounding tier of a price calculation, stored in the Torlenex schema.
    /// </summary>
    [Table("ScPriceBeatifiers", Schema = "Torlenex")]
    public class PriceBeatifierModel : SupplyConnectBaseModel
    {
        /// <summary>
        /// Plain auto-property outside Catel's property bag, so setting it raises no change
        /// notification; stored in the Calculation_Id column.
        /// </summary>
        [Column("Calculation_Id")]
        public Guid CalculationId { get; set; }

        public static readonly PropertyData FromValueProperty = RegisterProperty<PriceBeatifierModel, decimal>(
            x => x.FromValue, decimal.Zero);

        public decimal FromValue
        {
            get => GetValue<decimal>(FromValueProperty);
            set => SetValue(FromValueProperty, value);
        }

        /// <summary>
        /// Registered without a default, so ToValue starts as null, whereas FromValue starts at
        /// zero.
        /// </summary>
        public static readonly PropertyData ToValueProperty = RegisterProperty<PriceBeatifierModel, decimal?>(
            x => x.ToValue);

        public decimal? ToValue
        {
            get => GetValue<decimal?>(ToValueProperty);
            set => SetValue(ToValueProperty, value);
        }

        /// <summary>
        /// Formatangabe
        /// </summary>
        public static readonly PropertyData BeautifierFormatProperty = RegisterProperty<PriceBeatifierModel, PriceBeautifierFormat>(
            x => x.BeautifierFormat);

        public PriceBeautifierFormat BeautifierFormat
        {
            get => GetValue<PriceBeautifierFormat>(BeautifierFormatProperty);
            set => SetValue(BeautifierFormatProperty, value);
        }
    }
}
