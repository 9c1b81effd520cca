/*
 * Maps shipping records onto the tOrderShipping table in the given schema, which defaults to SCX.
 * The database generates the OrderShippingId key, so an insert leaves it unset and Entity
 * Framework reads back the assigned value. Each row links an order to a delivery slip through
 * LieferscheinId. That column also serves as the foreign key of a required relationship, and the
 * slip's SCX_OrderShippings collection holds its rows.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Provides method for mapping an OrderShipping object to a row of a database table tOrderShipping.
    /// </summary>
    public class SCX_OrderShippingConfiguration
       : EntityTypeConfiguration<SCX_OrderShipping>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SCX_OrderShippingConfiguration()
           : this("SCX")
        {
        }

        /// <summary>
        /// Constructor with schema name for testing purposes.
        /// </summary>
        /// <param name="schema">Schema name.</param>
        public SCX_OrderShippingConfiguration(string schema)
        {
            /* table */
            ToTable(schema + ".tOrderShipping");

            /* columns */
            Property(x => x.OrderShippingId)
                .HasColumnName("kOrderShipping")
                .IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Only the order id is stored here; no navigation to an order is configured.
            Property(x => x.OrderId)
                .HasColumnName("kOrder")
                .IsRequired().HasColumnType("int");

            // This value is also used as the foreign key in the DeliverySlip relationship below.
            Property(x => x.LieferscheinId)
                .HasColumnName("kLieferschein")
                .IsRequired().HasColumnType("int");

            // A datetime column stores no time zone or offset, so whether the value is in UTC
            // depends only on what is written to it.
            Property(x => x.CreatedAtUtc)
                .HasColumnName("dCreatedAtUtc")
                .IsRequired().HasColumnType("datetime");

            // This column is nullable, so a row can exist without an upload time.
            Property(x => x.UploadedAtUtc)
                .HasColumnName("dUploadedAtUtc")
                .IsOptional().HasColumnType("datetime");

            // A tinyint column holds values from 0 to 255.
            Property(x => x.Count)
                .HasColumnName("nCount")
                .IsRequired().HasColumnType("tinyint");

            // The relationship is required, so every shipping row must point at an existing
            // delivery slip.
            HasRequired(a => a.DeliverySlip)
                .WithMany(b => b.SCX_OrderShippings)
                .HasForeignKey(c => c.LieferscheinId);

            /* keys */
            HasKey(x => x.OrderShippingId);
        }
    }
}
