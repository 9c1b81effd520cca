/*
 * Maps Bestand_BestandVirtuellView onto the view vBestandVirtuell, in the schema "Bestand" by
 * default. Each row gives an article id with an optional stock quantity and an optional incoming
 * quantity.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle Bestand.vBestandVirtuell.
	/// </summary>
	public class Bestand_BestandVirtuellViewConfiguration : EntityTypeConfiguration<Bestand_BestandVirtuellView>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public Bestand_BestandVirtuellViewConfiguration() : this("Bestand") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public Bestand_BestandVirtuellViewConfiguration(string schema)
		{
			ToTable(schema + ".vBestandVirtuell");
			// EF treats rows that share an ArtikelId as one entity, because the article id alone
			// is the key.
			HasKey(x => x.ArtikelId);

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			// Precision 38 with scale 13 allows up to 25 digits before the decimal point and 13
			// after it; null is allowed.
			Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
			Property(x => x.Zulauf).HasColumnName("fZulauf").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
		}
	}
}
