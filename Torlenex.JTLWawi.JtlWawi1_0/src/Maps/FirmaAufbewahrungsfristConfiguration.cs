/*
 * Maps the FirmaAufbewahrungsfrist entity onto table tFirmaAufbewahrungsfrist, under the given
 * schema or dbo by default. Besides the key and the required FirmaId, it maps an optional
 * BenutzerId and optional year, month and day counts. It also maps a required bit flag, required
 * text of up to 100 characters and an optional datetime. This class declares no relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tFirmaAufbewahrungsfrist
	public class FirmaAufbewahrungsfristConfiguration : EntityTypeConfiguration<FirmaAufbewahrungsfrist>
	{
		public FirmaAufbewahrungsfristConfiguration()
			: this("dbo")
		{
		}

		public FirmaAufbewahrungsfristConfiguration(string schema)
		{
			// Table & Column Mappings
			ToTable(schema + ".tFirmaAufbewahrungsfrist");
			// The key property is AufbewahrungsfristId, stored in column kAufbewahrungsfrist, and
			// the server generates it on insert.
			HasKey(x => x.AufbewahrungsfristId);
			Property(x => x.AufbewahrungsfristId).HasColumnName("kAufbewahrungsfrist").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
			Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int"); // int
			Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int"); // int
			Property(x => x.Years).HasColumnName("nYears").IsOptional().HasColumnType("int"); // int
			Property(x => x.Months).HasColumnName("nMonths").IsOptional().HasColumnType("int"); // int
			Property(x => x.Days).HasColumnName("nDays").IsOptional().HasColumnType("int"); // int
            Property(x => x.Obfuskieren).HasColumnName("nObfuskieren").IsRequired().HasColumnType("bit"); // bool (bit)
            Property(x => x.VorgangsId).HasColumnName("cVorgangsId").IsRequired().HasColumnType("nvarchar").HasMaxLength(100); // nvarchar
			Property(x => x.Festgeschrieben).HasColumnName("dFestgeschrieben").IsOptional().HasColumnType("datetime"); // datetime
		}
	}
}
