/*
 * Maps DbeS_AuftragUpdatePositionVariationView for Entity Framework 6 onto
 * vAuftragUpdatePositionVariation, one row per variation of an order position.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	#pragma warning disable 1591

	// DbeS.vAuftragUpdatePositionVariation
	public class DbeS_AuftragUpdatePositionVariationViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DbeS_AuftragUpdatePositionVariationView>
	{
		public DbeS_AuftragUpdatePositionVariationViewConfiguration() : this("DbeS")
		{
		}

		public DbeS_AuftragUpdatePositionVariationViewConfiguration(string schema)
		{
			ToTable(schema + ".vAuftragUpdatePositionVariation");
			// Five values form the key. One position can hold several variations as long as the
			// name, value name, free-text value or surcharge differ. All five are mapped as
			// required, while the two id columns stay optional.
			HasKey(x => new { x.AuftragPositionId, x.EigenschaftName, x.EigenschaftWertName, x.FreifeldWert, x.Aufpreis });

			Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
			Property(x => x.EigenschaftId).HasColumnName("kEigenschaft").IsOptional().HasColumnType("int");
			Property(x => x.EigenschaftWertId).HasColumnName("kEigenschaftWert").IsOptional().HasColumnType("int");
			Property(x => x.EigenschaftName).HasColumnName("cEigenschaftName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.EigenschaftWertName).HasColumnName("cEigenschaftWertName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.FreifeldWert).HasColumnName("cFreifeldWert").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// Precision 25 with scale 13 leaves 12 digits before the decimal point, so for example
			// 123456789012.5 fits.
			Property(x => x.Aufpreis).HasColumnName("fAufpreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
		}
	}

	#pragma warning restore 1591
}
