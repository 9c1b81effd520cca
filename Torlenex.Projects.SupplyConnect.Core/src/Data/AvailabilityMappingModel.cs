/*
 * Entity stored in table ScAvailibilities (schema Torlenex) that holds a stock quantity for one
 * supplier and one availability mapping value. SupplierId and AvailiblityMapping make up the
 * unique index IX_Availibility, with SupplierId as its first column, so a supplier can have at
 * most one row for each mapping value. SupplierId is a plain auto-property, while
 * AvailiblityMapping and Stock are Catel-registered properties read and written through GetValue
 * and SetValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Table("ScAvailibilities", Schema = "Torlenex")]
    public class AvailabilityMappingModel : SupplyConnectBaseModel
    {
        [Index("IX_Availibility", 1, IsUnique = true)]
        public Guid? SupplierId { get; set; }

        [Index("IX_Availibility", 2, IsUnique = true)]
        public Guid AvailiblityMapping
        {
            get { return GetValue<Guid>(AvailiblityMappingProperty); }
            set { SetValue(AvailiblityMappingProperty, value); }
        }

        public static readonly PropertyData AvailiblityMappingProperty = RegisterProperty<AvailabilityMappingModel, Guid>(x => x.AvailiblityMapping);

        public decimal Stock
        {
            get { return GetValue<decimal>(StockProperty); }
            set { SetValue(StockProperty, value); }
        }

        public static readonly PropertyData StockProperty = RegisterProperty<AvailabilityMappingModel, decimal>(x => x.Stock);
    }
}
