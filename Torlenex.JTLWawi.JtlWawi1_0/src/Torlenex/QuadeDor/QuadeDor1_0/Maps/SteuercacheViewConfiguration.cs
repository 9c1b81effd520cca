/*
 * Maps the vSteuercache view onto SteuercacheView, defaulting to schema "dbo". Rows are identified
 * by company id, tax rate and tax zone id, all three required. The tax class id is the only
 * nullable column.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Linq.Expressions;
using DelegateDecompiler;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class SteuercacheViewConfiguration
		: EntityTypeConfiguration<SteuercacheView>
	{
		public SteuercacheViewConfiguration()
			:this("dbo")
		{
		}

		public SteuercacheViewConfiguration(string schema)
		{
			ToTable(schema + ".vSteuercache");
			HasKey(x => new { x.FirmaId, x.Steuersatz, x.SteuerZoneId });

			Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
			// This column has 25 digits with 13 after the point, the same decimal shape as
			// fSteuersatz in tSteuercache.
			Property(x => x.Steuersatz).HasColumnName("fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.SteuerKlasseId).HasColumnName("kSteuerKlasse").IsOptional().HasColumnType("int");
			Property(x => x.SteuerZoneId).HasColumnName("kSteuerZone").IsRequired().HasColumnType("int");
		}
	}
}
