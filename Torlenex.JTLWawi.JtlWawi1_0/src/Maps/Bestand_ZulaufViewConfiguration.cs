/*
 * Maps Bestand_ZulaufView onto the view vZulauf, in the schema "Bestand" by default. Each row
 * gives an article id, an optional incoming quantity and an optional delivery date.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle Bestand.vZulauf.
	/// </summary>
	public class Bestand_ZulaufViewConfiguration : EntityTypeConfiguration<Bestand_ZulaufView>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public Bestand_ZulaufViewConfiguration() : this("Bestand") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public Bestand_ZulaufViewConfiguration(string schema)
		{
			ToTable(schema + ".vZulauf");
			// The article id alone is the key, so EF treats rows that share an ArtikelId as one
			// entity.
			HasKey(x => x.ArtikelId);

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.Zulauf).HasColumnName("fZulauf").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
			// Unlike in vNaechsterZulauf, this delivery date is datetime and can include a time of
			// day.
			Property(x => x.Lieferdatum).HasColumnName("dLieferdatum").IsOptional().HasColumnType("datetime");
		}
	}
}
