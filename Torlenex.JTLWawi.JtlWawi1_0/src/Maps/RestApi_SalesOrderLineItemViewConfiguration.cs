/*
 * Maps the sales order line item entity onto the vSalesOrderLineItem view. For each property it
 * sets the column name, SQL type, whether the value is required, and its length or decimal
 * precision. The schema prefix comes from the constructor, and the parameterless constructor uses
 * RestApi.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RestApi_SalesOrderLineItemViewConfiguration : EntityTypeConfiguration<RestApi_SalesOrderLineItemView>
    {
        /// <summary>
        /// Passing another schema, for example "Test", maps the entity to Test.vSalesOrderLineItem
        /// instead.
        /// </summary>
        public RestApi_SalesOrderLineItemViewConfiguration() : this("RestApi") {}

        public RestApi_SalesOrderLineItemViewConfiguration(string schema)

        {
            ToTable(schema + ".vSalesOrderLineItem");
            // Eight required columns form the composite key, including prices, discount and tax
            // rate, so Entity Framework identifies a row by all of them together. Optional columns
            // such as ItemId stay outside the key.
            HasKey(x => new { x.SalesOrderLineItemId, x.SalesOrderId, x.Type, x.Quantity, x.SalesPriceNet, x.Discount, x.PurchasePriceNet, x.TaxRate });

            Property(x => x.SalesOrderLineItemId).HasColumnName(@"kSalesOrderLineItem").IsRequired().HasColumnType("int");
            Property(x => x.SalesOrderId).HasColumnName(@"kSalesOrder").IsRequired().HasColumnType("int");
            Property(x => x.ItemId).HasColumnName(@"kItem").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sku).HasColumnName(@"cSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // The tinyint column limits the stored type code to 0 through 255.
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.QuantityDelivered).HasColumnName(@"fQuantityDelivered").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.SalesUnit).HasColumnName(@"cSalesUnit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SalesPriceNet).HasColumnName(@"fSalesPriceNet").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // Gross price uses precision 38 with scale 12, which allows 26 integer digits, wider
            // than the 12 integer digits of the (25,13) net price columns.
            Property(x => x.SalesPriceGross).HasColumnName(@"fSalesPriceGross").IsOptional().HasColumnType("decimal").HasPrecision(38,12);
            Property(x => x.Discount).HasColumnName(@"fDiscount").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.PurchasePriceNet).HasColumnName(@"fPurchasePriceNet").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.TaxRate).HasColumnName(@"fTaxRate").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Notice).HasColumnName(@"cNotice").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            // Returned quantity keeps scale 13 but has precision 38, giving 25 integer digits
            // against 12 for Quantity and QuantityDelivered.
            Property(x => x.QuantityReturned).HasColumnName(@"fQuantityReturned").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
        }
    }
}
