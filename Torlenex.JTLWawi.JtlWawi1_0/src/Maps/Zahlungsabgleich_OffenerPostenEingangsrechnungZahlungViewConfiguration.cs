/*
 * Maps the view vOffenerPostenEingangsrechnungZahlung onto
 * Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView for Entity Framework 6, with one
 * Property call per column. As in the other view mappings here, the schema defaults to
 * "Zahlungsabgleich" and is prefixed to the view name.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
// Zahlungsabgleich.vOffenerPostenEingangsrechnungZahlung
public class Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView>
{
	public Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungViewConfiguration() : this("Zahlungsabgleich")
	{
	}

	public Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungViewConfiguration(string schema)
	{
		ToTable(schema + ".vOffenerPostenEingangsrechnungZahlung");

		// EF identifies an entity only by all five key columns together. Payment id, amount,
		// invoice id, currency and matching options must therefore be jointly unique per row, and
		// each one is marked required.
		HasKey(x => new { x.ZahlungId, x.Betrag, x.EingangsrechnungId, x.StandardWaehrungIso, x.MatchingOptionen });
		Property(x => x.ZahlungId).HasColumnName(@"kZahlung").IsRequired().HasColumnType("int");
		// Precision 25 with scale 13 gives 12 integer digits, the same as the value column in the
		// eBay view mapping.
		Property(x => x.Betrag).HasColumnName(@"fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
		Property(x => x.Datum).HasColumnName(@"dDatum").IsOptional().HasColumnType("datetime");
		Property(x => x.EingangsrechnungId).HasColumnName(@"kEingangsrechnung").IsRequired().HasColumnType("int");
		Property(x => x.Fremdbelegnummer).HasColumnName(@"cFremdbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
		Property(x => x.StandardWaehrungIso).HasColumnName(@"cStandardWaehrungISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
		Property(x => x.MatchingOptionen).HasColumnName(@"nMatchingOptionen").IsRequired().HasColumnType("tinyint");
	}
}
}
