/*
 * Maps the entity read from the view vMerchantFailureInbound in the given schema
 * (FulfillmentNetwork by default). A view has no primary key of its own, so the map declares a
 * composite key that EF uses to tell rows apart. Only the two key columns are required; every
 * other column is optional, so EF accepts null in each of them.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_MerchantFailureInboundViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantFailureInboundView>
    {
        public FulfillmentNetwork_MerchantFailureInboundViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantFailureInboundViewConfiguration(string schema)
        {
            ToTable(schema + ".vMerchantFailureInbound");
            // EF identifies each row by the pair LieferantenBestellungId and Rowversion. Within
            // one context, two rows with equal values in both count as the same entity, and a
            // tracked query returns one instance for both.
            HasKey(x => new 
            { 
                x.LieferantenBestellungId,
                x.Rowversion
            
            });

            // Properties
            Property(x => x.LieferantenBestellungId)
                .HasColumnName("kLieferantenBestellung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.UmlagerungId)
                .HasColumnName("kUmlagerung")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.MerchantInboundNumber)
                .HasColumnName("MerchantInboundNumber")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .IsUnicode(false);

            // Rowversion is part of the key and also a database-computed concurrency token, so EF
            // never writes it. EF compares the original value whenever it updates or deletes
            // through this mapping.
            Property(x => x.Rowversion)
                .HasColumnName("Rowversion")
                .IsRequired()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)
                .IsFixedLength();

            Property(x => x.WarehouseId)
                .HasColumnName("WarehouseId")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(50)
                .IsUnicode(false);

            Property(x => x.WarehouseName)
                .HasColumnName("WarehouseName")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .IsUnicode(false);

            Property(x => x.IsLieferantenBestellung)
                .HasColumnName("IsLieferantenBestellung")
                .IsOptional()
                .HasColumnType("bit");

            Property(x => x.UpdatedAt)
                .HasColumnName("UpdatedAt")
                .IsOptional()
                .HasColumnType("datetimeoffset");

            // ChangeType, ChangeState, RetryAttempts and InboundStatus are nullable tinyint
            // columns, so their properties hold a byte from 0 to 255 or null. In tInboundRef, by
            // contrast, RetryAttempts and InboundStatus are required.
            Property(x => x.ChangeType)
                .HasColumnName("ChangeType")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.ChangeState)
                .HasColumnName("ChangeState")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.RetryAttempts)
                .HasColumnName("RetryAttempts")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.InboundId)
                .HasColumnName("InboundId")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .IsUnicode(false);

            Property(x => x.InboundStatus)
                .HasColumnName("InboundStatus")
                .IsOptional()
                .HasColumnType("tinyint");

            // Unlike the other status fields here, this one is an int, so it maps to a nullable
            // 32-bit integer.
            Property(x => x.LieferantenBestellungStatus)
                .HasColumnName("LieferantenBestellungStatus")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.ExternalInboundNumber)
                .HasColumnName("ExternalInboundNumber")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .IsUnicode(false);
        }
    }
}
