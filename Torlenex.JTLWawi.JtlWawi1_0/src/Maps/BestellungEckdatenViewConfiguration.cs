/*
 * Maps BestellungEckdatenView onto the view vBestellungEckdaten, in the schema "dbo" by default.
 * Each row gives an order id with required decimal amounts, a factor and an optional
 * three-character currency code.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle dbo.vBestellungEckdaten.
	/// </summary>
	public class BestellungEckdatenViewConfiguration : EntityTypeConfiguration<BestellungEckdatenView>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public BestellungEckdatenViewConfiguration() : this("dbo") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public BestellungEckdatenViewConfiguration(string schema)
		{
			ToTable(schema + ".vBestellungEckdaten");
			// Every required column is part of the key, and the optional Waehrung is left out. EF
			// treats rows that agree in all seven values as one entity.
			HasKey(x => new { x.BestellungId, x.Wert, x.Zahlung, x.Gutschrift, x.Gutschein, x.Faktor, x.WertNetto });

			Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
			// Precision 25 with scale 13 leaves 12 digits before the decimal point: 123456789012.5
			// fits, but 1234567890123 does not.
			Property(x => x.Wert).HasColumnName("fWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Zahlung).HasColumnName("fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Gutschrift).HasColumnName("fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Gutschein).HasColumnName("fGutschein").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			// The code is a non-Unicode, fixed-length char(3), so a shorter code comes back padded
			// with spaces to three characters; null is allowed.
			Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
			Property(x => x.WertNetto).HasColumnName("fWertNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
		}
	}
}
