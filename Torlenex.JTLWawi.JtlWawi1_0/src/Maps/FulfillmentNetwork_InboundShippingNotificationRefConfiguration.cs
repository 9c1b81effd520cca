/*
 * Maps the reference entity that ties a Lieferavi to an inbound shipping notification id and owner
 * id onto tInboundShippingNotificationRef, fixing column names, types and lengths through Entity
 * Framework's fluent API. The parameterless constructor routes through the schema constructor, so
 * the table lands in the FulfillmentNetwork schema unless another schema is passed.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_InboundShippingNotificationRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_InboundShippingNotificationRef>
    {
        public FulfillmentNetwork_InboundShippingNotificationRefConfiguration() : this("FulfillmentNetwork") { }

        public FulfillmentNetwork_InboundShippingNotificationRefConfiguration(String schema)
        {
            ToTable(schema + ".tInboundShippingNotificationRef");
            HasKey(x => x.LieferavisId);

            // The key is not generated by the database, so the caller must set LieferavisId before
            // insert; it carries the related Lieferavi's key, per the relationship below.
            Property(x => x.LieferavisId).HasColumnName("kLieferavis").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.InboundShippingNotificationId).HasColumnName("cInboundShippingNotificationId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.OwnerId).HasColumnName("cOwnerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            // Required-to-optional makes this entity the dependent in a one-to-zero-or-one
            // relationship: its primary key doubles as the foreign key, so a row cannot exist
            // without its Lieferavi, while a Lieferavi may have none.
            HasRequired(a => a.Lieferavi).WithOptional(b => b.FulfillmentNetwork_InboundShippingNotificationRef);
        }
    }
}
