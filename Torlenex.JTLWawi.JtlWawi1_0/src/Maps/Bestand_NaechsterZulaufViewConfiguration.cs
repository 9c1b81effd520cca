/*
 * Maps Bestand_NaechsterZulaufView onto the view vNaechsterZulauf, in the schema "Bestand" by
 * default. Each row gives an article id with an optional incoming quantity and an optional
 * delivery date.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle Bestand.vNaechsterZulauf.
	/// </summary>
	public class Bestand_NaechsterZulaufViewConfiguration : EntityTypeConfiguration<Bestand_NaechsterZulaufView>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public Bestand_NaechsterZulaufViewConfiguration() : this("Bestand") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public Bestand_NaechsterZulaufViewConfiguration(string schema)
		{
			ToTable(schema + ".vNaechsterZulauf");
			HasKey(x => x.ArtikelId);

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			// Uses the same nullable decimal(38,13) as the other stock views.
			Property(x => x.Zulauf).HasColumnName("fZulauf").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
			// The column is mapped as SQL "date", so the value has no time of day. vZulauf maps
			// its dLieferdatum as datetime instead.
			Property(x => x.Lieferdatum).HasColumnName("dLieferdatum").IsOptional().HasColumnType("date");
		}
	}
}
