/*
 * Maps the FulfillmentNetwork tInboundRef table for Entity Framework 6 and ties each inbound
 * reference to exactly one supplier order. The constructor sets the table and key and binds each
 * property to its column. It also declares a required relationship through kLieferantenBestellung
 * to the supplier order's FulfillmentNetwork_InboundRefs collection.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_InboundRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_InboundRef>
    {
        public FulfillmentNetwork_InboundRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }
    
        public FulfillmentNetwork_InboundRefConfiguration(string schema)
        {
            ToTable(schema + ".tInboundRef");
            HasKey(x => x.InboundRefId);

            // The database fills kInboundRef on insert, and EF reads the generated value back
            // after saving, so a value assigned beforehand is not written.
            this.Property(x => x.InboundRefId).HasColumnName(@"kInboundRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsRequired().HasColumnType("int");
            this.Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            // datetimeoffset stores the UTC offset together with the time. CreatedAt must be set,
            // while UpdatedAt may stay NULL.
            this.Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            this.Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            this.Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.InboundId).HasColumnName(@"cInboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.ChangeState).HasColumnName(@"nChangeState").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.RetryAttempts).HasColumnName(@"nRetryAttempts").IsRequired().HasColumnType("int");
            // Mapped as a required fixed 8-byte binary column, which matches the size of a SQL
            // Server rowversion value.
            this.Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);
            this.Property(x => x.InboundStatus).HasColumnName(@"nInboundStatus").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            this.HasRequired(a => a.SupplierOrder).WithMany(b => b.FulfillmentNetwork_InboundRefs).HasForeignKey(c => c.LieferantenBestellungId);
        }
    }
}
