/*
 * Maps the return line item entity onto the vReturnLineItem view under a configurable schema. It
 * binds each property to its prefixed column name, SQL type, nullability and size. Entity
 * Framework applies these settings when it builds the model, so they shape both the generated SQL
 * and how rows are materialized.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RestApi_ReturnLineItemViewConfiguration : EntityTypeConfiguration<RestApi_ReturnLineItemView>
    {
        /// <summary>
        /// Chains to the schema constructor with "RestApi", so the mapped name becomes
        /// RestApi.vReturnLineItem.
        /// </summary>
        public RestApi_ReturnLineItemViewConfiguration() : this("RestApi") {}

        public RestApi_ReturnLineItemViewConfiguration(string schema)

        {
            ToTable(schema + ".vReturnLineItem");
            // Entity Framework needs a key, so six required columns together identify a row, and
            // two rows equal on all six resolve to the same tracked entity within a context. Only
            // required columns appear here; optional ones such as StateId stay outside the key.
            HasKey(x => new { x.ReturnLineItemId, x.ReturnId, x.ItemId, x.Quantity, x.ReturnReasonId, x.DeliverNoteLineItemId });

            Property(x => x.ReturnLineItemId).HasColumnName(@"kReturnLineItem").IsRequired().HasColumnType("int");
            Property(x => x.ReturnId).HasColumnName(@"kReturn").IsRequired().HasColumnType("int");
            Property(x => x.StateId).HasColumnName(@"kState").IsOptional().HasColumnType("int");
            Property(x => x.ItemId).HasColumnName(@"kItem").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sku).HasColumnName(@"cSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so
            // 123456789012.5 fits but a 13-digit whole part does not.
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ReturnReasonId).HasColumnName(@"kReturnReason").IsRequired().HasColumnType("int");
            // No maximum length is set here, so this mapping puts no length limit on the comment
            // text.
            Property(x => x.ReturnReasonComment).HasColumnName(@"cReturnReasonComment").IsOptional().HasColumnType("nvarchar");
            Property(x => x.ConditionId).HasColumnName(@"kCondition").IsOptional().HasColumnType("int");
            Property(x => x.ConditionComment).HasColumnName(@"cConditionComment").IsOptional().HasColumnType("nvarchar");
            Property(x => x.DeliverNoteLineItemId).HasColumnName(@"kDeliverNoteLineItem").IsRequired().HasColumnType("int");
            Property(x => x.SalesOrderLineItemId).HasColumnName(@"kSalesOrderLineItem").IsOptional().HasColumnType("int");
            Property(x => x.SalesOrderId).HasColumnName(@"kSalesOrder").IsOptional().HasColumnType("int");
        }
    }
}
