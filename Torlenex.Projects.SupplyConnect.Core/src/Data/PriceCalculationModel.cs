/*
 * Describes how prices for one supplier are computed, stored as an Entity Framework row in
 * ScPriceCalculations: the target price, its source, an optional tax class and two optional
 * percentages. Rounding tiers hang off it as a collection of PriceBeatifierModel rows. Settings go
 * through Catel's registered property bag so that changes raise notifications, while SupplierId
 * and the collection stay outside it.
 */
using Catel.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Table("ScPriceCalculations", Schema = "Torlenex")]
    public class PriceCalculationModel : SupplyConnectBaseModel
    {

        /// <summary>
        /// Plain auto-property outside Catel's property bag; changing it raises no change
        /// notification.
        /// </summary>
        public Guid SupplierId { get; set; }

        public static readonly PropertyData PriceTargetProperty = RegisterProperty<PriceCalculationModel, PriceTarget>(
            x => x.PriceTarget);

        public PriceTarget PriceTarget
        {
            get => GetValue<PriceTarget>(PriceTargetProperty);
            set => SetValue(PriceTargetProperty, value);
        }

        public static readonly PropertyData PriceSourceProperty = RegisterProperty<PriceCalculationModel, PriceSource>(
            x => x.PriceSource);

        public PriceSource PriceSource
        {
            get => GetValue<PriceSource>(PriceSourceProperty);
            set => SetValue(PriceSourceProperty, value);
        }

        /// <summary>
        /// VarId of the source price for special prices
        /// </summary>
        public static readonly PropertyData SpecialPriceSourceProperty = RegisterProperty<PriceCalculationModel, Guid?>(
            x => x.SpecialPriceSource);

        /// <summary>
        /// Stored in the SpecialPriceSourceVariableId column instead of the column name the
        /// property would get by default; holds null when no source is set.
        /// </summary>
        [Column("SpecialPriceSourceVariableId")]
        public Guid? SpecialPriceSource
        {
            get => GetValue<Guid?>(SpecialPriceSourceProperty);
            set => SetValue(SpecialPriceSourceProperty, value);
        }

        /// <summary>
        /// Virtual so Entity Framework can lazy-load it through a proxy, and it starts as an empty
        /// HashSet, so tiers can be added to a new calculation without a null check.
        /// </summary>
        public virtual ICollection<PriceBeatifierModel> PriceBeatifiers { get; set; } = new HashSet<PriceBeatifierModel>();

        public static readonly PropertyData TaxClassProperty = RegisterProperty<PriceCalculationModel, int?>(
            x => x.TaxClass);

        public int? TaxClass
        {
            get => GetValue<int?>(TaxClassProperty);
            set => SetValue(TaxClassProperty, value);
        }

        /// <summary>
        /// Both percentage levels, like TaxClass, are nullable and registered without defaults, so
        /// each starts as null until set.
        /// </summary>
        public static readonly PropertyData CalculationPercentLevel1Property = RegisterProperty<PriceCalculationModel, decimal?>(
            x => x.CalculationPercentLevel1);

        public decimal? CalculationPercentLevel1
        {
            get => GetValue<decimal?>(CalculationPercentLevel1Property);
            set => SetValue(CalculationPercentLevel1Property, value);
        }

        public static readonly PropertyData CalculationPercentLevel2Property = RegisterProperty<PriceCalculationModel, decimal?>(
            x => x.CalculationPercentLevel2);

        public decimal? CalculationPercentLevel2
        {
            get => GetValue<decimal?>(CalculationPercentLevel2Property);
            set => SetValue(CalculationPercentLevel2Property, value);
        }
    }
}
