/*
 * Maps FulfillmentNetwork_MerchantPendingInboundView onto the view vMerchantPendingInbound for
 * Entity Framework 6, with "FulfillmentNetwork" as the default schema. Its columns, types and key
 * match FulfillmentNetwork_MerchantInboundViewConfiguration one for one and differ only in the
 * view name, so the two classes have to be kept in step when either view changes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	
	public class FulfillmentNetwork_MerchantPendingInboundViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantPendingInboundView>
	{
		public FulfillmentNetwork_MerchantPendingInboundViewConfiguration()
			: this("FulfillmentNetwork")
		{
		}
	
		public FulfillmentNetwork_MerchantPendingInboundViewConfiguration(string schema)
		{
            // The schema string is prefixed as it is, with no quoting.
            ToTable(schema + ".vMerchantPendingInbound");
            // Without a key EF cannot track rows from the view, so this triple serves as identity,
            // and rows equal on all three collapse into one entity.
            HasKey(x => new { x.LieferantenBestellungId, x.Rowversion, x.LieferantId});
			Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsRequired().HasColumnType("int");
			Property(x => x.UmlagerungId).HasColumnName(@"kUmlagerung").IsOptional().HasColumnType("int");
			Property(x => x.MerchantInboundNumber).HasColumnName(@"MerchantInboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// The database computes this value and it is marked as the row version, so EF never
			// sends it on insert or update and uses it to detect concurrent changes.
			Property(x => x.Rowversion).HasColumnName(@"Rowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
			Property(x => x.WarehouseId).HasColumnName(@"WarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.WarehouseName).HasColumnName(@"WarehouseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.IsLieferantenBestellung).HasColumnName(@"IsLieferantenBestellung").IsOptional().HasColumnType("bit");
			// The datetimeoffset type keeps the offset, unlike the datetime columns of
			// vMerchantPendingLieferavis.
			Property(x => x.UpdatedAt).HasColumnName(@"UpdatedAt").IsOptional().HasColumnType("datetimeoffset");
			Property(x => x.ChangeType).HasColumnName(@"ChangeType").IsOptional().HasColumnType("tinyint");
			Property(x => x.ChangeState).HasColumnName(@"ChangeState").IsOptional().HasColumnType("tinyint");
			Property(x => x.RetryAttempts).HasColumnName(@"RetryAttempts").IsOptional().HasColumnType("int");
			Property(x => x.InboundId).HasColumnName(@"InboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.InboundStatus).HasColumnName(@"InboundStatus").IsOptional().HasColumnType("tinyint");
			Property(x => x.LieferantenBestellungStatus).HasColumnName(@"LieferantenBestellungStatus").IsOptional().HasColumnType("int");
			Property(x => x.ExternalInboundNumber).HasColumnName(@"ExternalInboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// It is required as the third part of the key.
			Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsRequired().HasColumnType("int");
			Property(x => x.FirmaName).HasColumnName(@"FirmaName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.LieferantenNameUebertragen).HasColumnName(@"LieferantenNameUebertragen").IsOptional().HasColumnType("bit");
		}
	}
}
