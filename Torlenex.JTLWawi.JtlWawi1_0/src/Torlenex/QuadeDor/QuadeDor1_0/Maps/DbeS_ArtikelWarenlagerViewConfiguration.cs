/*
 * Maps the DbeS_ArtikelWarenlagerView entity for Entity Framework 6 onto vArtikelWarenlager. Rows
 * are identified by the article id and the warehouse id together.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	#pragma warning disable 1591

	// DbeS.vArtikelWarenlager
	public class DbeS_ArtikelWarenlagerViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DbeS_ArtikelWarenlagerView>
	{
		/// <summary>
		/// With no argument, the schema is "DbeS", so the mapped name becomes
		/// "DbeS.vArtikelWarenlager".
		/// </summary>
		public DbeS_ArtikelWarenlagerViewConfiguration() : this("DbeS")
		{
		}

		public DbeS_ArtikelWarenlagerViewConfiguration(string schema)
		{
			ToTable(schema + ".vArtikelWarenlager");
			HasKey(x => new { x.ArtikelId, x.WarenlagerId });

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
			// Precision 28 with scale 14 allows 14 digits before and 14 after the decimal point.
			Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
		}
	}

	#pragma warning restore 1591
}
