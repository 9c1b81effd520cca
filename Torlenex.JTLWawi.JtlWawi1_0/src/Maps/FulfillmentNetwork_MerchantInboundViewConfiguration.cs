/*
 * Maps the read model FulfillmentNetwork_MerchantInboundView onto the view vMerchantInbound for
 * Entity Framework 6, and the parameterless constructor fills in the schema "FulfillmentNetwork".
 * The column list matches the one for vMerchantPendingInbound in
 * FulfillmentNetwork_MerchantPendingInboundViewConfiguration, so a column added to both views
 * needs adding in both classes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	
	public class FulfillmentNetwork_MerchantInboundViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantInboundView>
	{
		public FulfillmentNetwork_MerchantInboundViewConfiguration()
			: this("FulfillmentNetwork")
		{
		}
	
		public FulfillmentNetwork_MerchantInboundViewConfiguration(string schema)
		{
            // This is plain concatenation: a null schema gives ".vMerchantInbound", and the schema
            // is not quoted.
            ToTable(schema + ".vMerchantInbound");
            // A view has no primary key, so EF uses these three columns as identity, and rows that
            // agree on all three are materialized as one tracked entity.
            HasKey(x => new { x.LieferantenBestellungId, x.Rowversion, x.LieferantId});
			Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsRequired().HasColumnType("int");
			Property(x => x.UmlagerungId).HasColumnName(@"kUmlagerung").IsOptional().HasColumnType("int");
			Property(x => x.MerchantInboundNumber).HasColumnName(@"MerchantInboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// This is an 8-byte timestamp that the database computes, and IsRowVersion marks it as
			// a concurrency token that EF never writes and checks on update and delete.
			Property(x => x.Rowversion).HasColumnName(@"Rowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
			// Every column from here on except kLieferant is optional and may come back null.
			Property(x => x.WarehouseId).HasColumnName(@"WarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.WarehouseName).HasColumnName(@"WarehouseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.IsLieferantenBestellung).HasColumnName(@"IsLieferantenBestellung").IsOptional().HasColumnType("bit");
			Property(x => x.UpdatedAt).HasColumnName(@"UpdatedAt").IsOptional().HasColumnType("datetimeoffset");
			Property(x => x.ChangeType).HasColumnName(@"ChangeType").IsOptional().HasColumnType("tinyint");
			Property(x => x.ChangeState).HasColumnName(@"ChangeState").IsOptional().HasColumnType("tinyint");
			Property(x => x.RetryAttempts).HasColumnName(@"RetryAttempts").IsOptional().HasColumnType("int");
			Property(x => x.InboundId).HasColumnName(@"InboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.InboundStatus).HasColumnName(@"InboundStatus").IsOptional().HasColumnType("tinyint");
			Property(x => x.LieferantenBestellungStatus).HasColumnName(@"LieferantenBestellungStatus").IsOptional().HasColumnType("int");
			Property(x => x.ExternalInboundNumber).HasColumnName(@"ExternalInboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// It is required because it belongs to the composite key.
			Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsRequired().HasColumnType("int");
			Property(x => x.FirmaName).HasColumnName(@"FirmaName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.LieferantenNameUebertragen).HasColumnName(@"LieferantenNameUebertragen").IsOptional().HasColumnType("bit");
		}
	}
}
