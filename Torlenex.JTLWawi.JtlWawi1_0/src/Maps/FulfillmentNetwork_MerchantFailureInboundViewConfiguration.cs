/*
 * Maps a read view of failed merchant inbounds onto vMerchantFailureInbound, where each row
 * carries a supplier order id, an optional transfer id, warehouse details, change and retry state,
 * inbound status and supplier data. Only the three key columns are required; every other column is
 * mapped as nullable. The view is mapped like a table, with the schema defaulting to
 * FulfillmentNetwork.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_MerchantFailureInboundViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantFailureInboundView>
    {
        public FulfillmentNetwork_MerchantFailureInboundViewConfiguration() : this("FulfillmentNetwork") { }

        public FulfillmentNetwork_MerchantFailureInboundViewConfiguration(String schema)
        {
            ToTable(schema + ".vMerchantFailureInbound");
            // The composite key includes the rowversion, so rows with the same
            // LieferantenBestellungId and LieferantId still count as distinct entities when their
            // row versions differ.
            HasKey(x => new
            {
                x.LieferantenBestellungId,
                x.Rowversion,
                x.LieferantId
            });

            Property(x => x.LieferantenBestellungId).HasColumnName("kLieferantenBestellung").IsRequired().HasColumnType("int");
            Property(x => x.UmlagerungId).HasColumnName("kUmlagerung").IsOptional().HasColumnType("int");
            Property(x => x.MerchantInboundNumber).HasColumnName("MerchantInboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The timestamp is mapped as a computed 8-byte rowversion: Entity Framework does not
            // write it, and it serves as the concurrency token in update and delete WHERE clauses.
            Property(x => x.Rowversion).HasColumnName("Rowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.WarehouseId).HasColumnName("WarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.WarehouseName).HasColumnName("WarehouseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.IsLieferantenBestellung).HasColumnName("IsLieferantenBestellung").IsOptional().HasColumnType("bit");
            Property(x => x.UpdatedAt).HasColumnName("UpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            // ChangeType, ChangeState and InboundStatus are tinyint columns, so each holds a value
            // from 0 to 255.
            Property(x => x.ChangeType).HasColumnName("ChangeType").IsOptional().HasColumnType("tinyint");
            Property(x => x.ChangeState).HasColumnName("ChangeState").IsOptional().HasColumnType("tinyint");
            Property(x => x.RetryAttempts).HasColumnName("RetryAttempts").IsOptional().HasColumnType("int");
            Property(x => x.InboundId).HasColumnName("InboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.InboundStatus).HasColumnName("InboundStatus").IsOptional().HasColumnType("tinyint");
            Property(x => x.LieferantenBestellungStatus).HasColumnName("LieferantenBestellungStatus").IsOptional().HasColumnType("int");
            Property(x => x.ExternalInboundNumber).HasColumnName("ExternalInboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int");
            Property(x => x.FirmaName).HasColumnName("FirmaName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferantenNameUebertragen).HasColumnName("LieferantenNameUebertragen").IsOptional().HasColumnType("bit");
        }
    }
}
