/*
 * Maps the Firma_FirmaEigenesFeld entity onto tFirmaEigenesFeld, which by default sits in the
 * Firma schema rather than dbo. Each row ties a FirmaId to an AttributId. It holds values in four
 * nullable typed columns (text, int, decimal and datetime) plus a row version for concurrency
 * checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tFirmaEigenesFeld
	public class Firma_FirmaEigenesFeldConfiguration : EntityTypeConfiguration<Firma_FirmaEigenesFeld>
	{
		public Firma_FirmaEigenesFeldConfiguration()
			: this("Firma")
		{
		}

		public Firma_FirmaEigenesFeldConfiguration(string schema)
		{
			// Table & Column Mappings
			ToTable(schema + ".tFirmaEigenesFeld");
			HasKey(x => x.FirmaEigenesFeldId);
			Property(x => x.FirmaEigenesFeldId).HasColumnName("kFirmaEigenesFeld").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
			Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int"); // int
			Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int"); // int
			Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar"); // nvarchar
			Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int"); // int
			// Precision 25 with scale 13 leaves 12 digits before the point and 13 after. So
			// 123456789012.5 fits, but 1234567890123.5 does not.
			Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25,13); // decimal
			Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime"); // datetime
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed); // timestamp
		}
	}
}
