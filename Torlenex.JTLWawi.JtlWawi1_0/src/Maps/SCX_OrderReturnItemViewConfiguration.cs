/*
 * Maps the return-item entity onto the vOrderReturnItem view in the given schema, which defaults
 * to SCX, using the Entity Framework 6 Code First fluent API. The view exposes no single identity
 * column, so the key is made of five columns: AuftragId, OrderItemId, Quantity, ReturnReason and
 * Condition. Entity Framework treats rows that match on all five as one entity. Changing the key
 * therefore changes which rows can be loaded separately.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Provides method for mapping an SCX_OrderReturnItemView object to a row of a database table vOrderReturnItem.
    /// </summary>
    public class SCX_OrderReturnItemViewConfiguration
       : EntityTypeConfiguration<SCX_OrderReturnItemView>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SCX_OrderReturnItemViewConfiguration()
           : this("SCX")
        {
        }

        /// <summary>
        /// Constructor with schema name for testing purposes.
        /// </summary>
        /// <param name="schema">Schema name.</param>
        public SCX_OrderReturnItemViewConfiguration(string schema)
        {
            /* table */
            ToTable(schema + ".vOrderReturnItem");

            /* columns */
            Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired().HasColumnType("int");

            // The item id is held as text up to 50 characters rather than as an int, and it is
            // part of the composite key.
            Property(x => x.OrderItemId)
                .HasColumnName("cOrderItemId")
                .IsRequired().HasColumnType("nvarchar").HasMaxLength(50);

            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so a quantity
            // of 1.5 is stored as 1.5000000000000.
            Property(x => x.Quantity)
                .HasColumnName("fQuantity")
                .IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

            // The return reason is required and is part of the key.
            Property(x => x.ReturnReason)
                .HasColumnName("cReturnReason")
                .IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            // The note is optional, so the property may be null, and no maximum length is set for
            // it here.
            Property(x => x.Note)
                .HasColumnName("cNote")
                .IsOptional().HasColumnType("nvarchar");

            // The condition is required and is part of the key.
            Property(x => x.Condition)
                .HasColumnName("cCondition")
                .IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            // Both bit flags are optional, so each one can be null as well as true or false.
            Property(x => x.AcceptReturn)
                .HasColumnName("nAcceptReturn")
                .IsOptional().HasColumnType("bit");

            Property(x => x.RequireReturnShipping)
                .HasColumnName("nRequireReturnShipping")
                .IsOptional().HasColumnType("bit");

            /* keys */
            HasKey(x => new {x.AuftragId, x.OrderItemId, x.Quantity, x.ReturnReason, x.Condition});
        }
    }
}
