/*
 * Maps the vOrderShippingItem view in the given schema, which defaults to SCX, to one entity for
 * each pair of order and delivery note. That pair is the composite key. Each row carries tracking
 * numbers and carriers for both the outgoing shipment and the return, plus a ship date. All of
 * these are optional, so any of them may be null.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Provides method for mapping an SCX_OrderShippingItemView object to a row of a database table vOrderShippingItem.
    /// </summary>
    public class SCX_OrderShippingItemViewConfiguration
       : EntityTypeConfiguration<SCX_OrderShippingItemView>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SCX_OrderShippingItemViewConfiguration()
           : this("SCX")
        {
        }

        /// <summary>
        /// Constructor with schema name for testing purposes.
        /// </summary>
        /// <param name="schema">Schema name.</param>
        public SCX_OrderShippingItemViewConfiguration(string schema)
        {
            /* table */
            ToTable(schema + ".vOrderShippingItem");

            /* columns */
            Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired().HasColumnType("int");

            // The tracking number allows up to 255 characters and may be null.
            Property(x => x.TrackingNumber)
                .HasColumnName("cTrackingNumber")
                .IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            // The carrier name allows up to 100 characters.
            Property(x => x.Carrier)
                .HasColumnName("cCarrier")
                .IsOptional().HasColumnType("nvarchar").HasMaxLength(100);

            // The delivery note id is required here because it is part of the key, whereas the
            // vOrderShippingItemIdList mapping allows it to be null.
            Property(x => x.DeliveryNoteId)
                .HasColumnName("kDeliveryNote")
                .IsRequired().HasColumnType("int");

            // The ship date is nullable, so a row can be loaded before any ship date is set.
            Property(x => x.ShippedAt)
                .HasColumnName("dShippedAt")
                .IsOptional().HasColumnType("datetime");

            // The return tracking number uses the same 255-character limit as the outgoing
            // tracking number.
            Property(x => x.ReturnTrackingNumber)
                .HasColumnName("cReturnTrackingNumber")
                .IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            // The return carrier uses the same 100-character limit as the outgoing carrier.
            Property(x => x.ReturnCarrier)
                .HasColumnName("cReturnCarrier")
                .IsOptional().HasColumnType("nvarchar").HasMaxLength(100);

            /* keys */
            HasKey(x => new {x.AuftragId, x.DeliveryNoteId});
        }
    }
}
