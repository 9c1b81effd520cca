/*
 * Maps FulfillmentNetwork_MerchantPendingLieferavisView onto the view vMerchantPendingLieferavis
 * for Entity Framework 6, in the given schema, which is "FulfillmentNetwork" by default.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	
	public class FulfillmentNetwork_MerchantPendingLieferavisViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantPendingLieferavisView>
	{
		public FulfillmentNetwork_MerchantPendingLieferavisViewConfiguration()
			: this("FulfillmentNetwork")
		{
		}
	
		public FulfillmentNetwork_MerchantPendingLieferavisViewConfiguration(string schema)
		{
            ToTable(schema + ".vMerchantPendingLieferavis");
            // Four required columns form the key of this keyless view, including a datetime and a
            // text column, and rows that match on all four are merged into one entity.
            HasKey(x => new { x.LieferavisId, x.LieferantenBestellungId, x.Erstellt, x.Nummer});
			Property(x => x.LieferavisId).HasColumnName(@"kLieferavis").IsRequired().HasColumnType("int");
			Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsRequired().HasColumnType("int");
			Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
			Property(x => x.Lieferdatum).HasColumnName(@"dLieferdatum").IsOptional().HasColumnType("datetime");
			Property(x => x.Nummer).HasColumnName(@"cNummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
			// IsUnicode(false) matches the varchar column, so EF sends string parameters for it as
			// non-Unicode, and no length is set.
			Property(x => x.Notiz).HasColumnName(@"cNotiz").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.InboundId).HasColumnName(@"cInboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}
}
