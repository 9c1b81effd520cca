/*
 * Maps the customer summary view v360GradSicht onto the Kunde_360GradSichtView entity with the
 * Entity Framework 6 fluent API. A constructor first chooses the schema. The same constructor then
 * registers the view name, the composite key, and each column's database name, type, length,
 * precision and nullability. Nothing here runs a query. Entity Framework reads these settings to
 * generate SQL and to fill entities from the rows the view returns.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// v360GradSicht
	public class Kunde_360GradSichtViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Kunde_360GradSichtView>
	{
		/// <summary>
		/// Without an argument the mapping targets the Kunde schema, so the view resolves to
		/// Kunde.v360GradSicht.
		/// </summary>
		public Kunde_360GradSichtViewConfiguration()
			: this("Kunde")
		{
		}
 
		/// <summary>
		/// The schema name is joined to the view name with a dot and is not checked, so passing
		/// "dbo" yields dbo.v360GradSicht.
		/// </summary>
		public Kunde_360GradSichtViewConfiguration(string schema)
		{
			ToTable(schema + ".v360GradSicht");
			// The key lists each column declared required below, fourteen in all, and none of the
			// optional ones. A tracking query treats rows as the same entity only when all
			// fourteen values match, so two rows that agree on every one of them resolve to a
			// single instance.
			HasKey(x => new { x.KundeId, x.AvgWarenkorb, x.AnzahlBestellungen, x.AnzahlStorno, x.AnzahlOffen, x.AnzahlMahnungen, x.OffeneRechnungen, x.RabattKunde, x.AnzahlRetouren, x.Kundenguthaben, x.MitCoupon, x.Gewinn, x.SummeBestellungOffen, x.SummeRechnungOffen });

			// Properties
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
			// String columns map to non-Unicode varchar with the view's maximum lengths. Query
			// parameters for them are therefore sent as varchar of that size rather than nvarchar.
			Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
			Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
			Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
			Property(x => x.KundenGruppe).HasColumnName(@"KundenGruppe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.KundenKategorie).HasColumnName(@"KundenKategorie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(128);
			Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(128);
			Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(24);
			Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Land).HasColumnName(@"cLand").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
			Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
			Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
			Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			// The birthday is a varchar(10) text column, not a date, so filters and sorting on it
			// compare strings.
			Property(x => x.Geburtstag).HasColumnName(@"cGeburtstag").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			Property(x => x.StandartZahlungsart).HasColumnName(@"StandartZahlungsart").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			// These bit columns are optional, so each may come back as null as well as true or
			// false.
			Property(x => x.Gesperrt).HasColumnName(@"Gesperrt").IsOptional().HasColumnType("bit");
			Property(x => x.Newsletter).HasColumnName(@"Newsletter").IsOptional().HasColumnType("bit");
			Property(x => x.Mahnstopp).HasColumnName(@"Mahnstopp").IsOptional().HasColumnType("bit");
			Property(x => x.HerkunftAmazon).HasColumnName(@"HerkunftAmazon").IsOptional().HasColumnType("bit");
			Property(x => x.HerkunftEbay).HasColumnName(@"HerkunftEbay").IsOptional().HasColumnType("bit");
			Property(x => x.KasseKunde).HasColumnName(@"KasseKunde").IsOptional().HasColumnType("bit");
			Property(x => x.ShopKunde).HasColumnName(@"ShopKunde").IsOptional().HasColumnType("bit");
			Property(x => x.KundenvindividuellePreise).HasColumnName(@"KundenvindividuellePreise").IsOptional().HasColumnType("bit");
			// Both dates are optional datetime columns and are null when the view supplies no
			// value.
			Property(x => x.KundeSeit).HasColumnName(@"KundeSeit").IsOptional().HasColumnType("datetime");
			Property(x => x.LetzteBestellung).HasColumnName(@"LetzteBestellung").IsOptional().HasColumnType("datetime");
			// Precision 38 with scale 10 leaves 28 digits before the decimal point and 10 after,
			// so 123.45 is held as 123.4500000000.
			Property(x => x.Umsatz).HasColumnName(@"Umsatz").IsOptional().HasColumnType("decimal").HasPrecision(38, 10);
			Property(x => x.AvgWarenkorb).HasColumnName(@"AvgWarenkorb").IsRequired().HasColumnType("decimal").HasPrecision(38, 10);
			Property(x => x.AnzahlBestellungen).HasColumnName(@"AnzahlBestellungen").IsRequired().HasColumnType("int");
			Property(x => x.AnzahlStorno).HasColumnName(@"AnzahlStorno").IsRequired().HasColumnType("int");
			Property(x => x.AnzahlOffen).HasColumnName(@"AnzahlOffen").IsRequired().HasColumnType("int");
			Property(x => x.AnzahlMahnungen).HasColumnName(@"AnzahlMahnungen").IsRequired().HasColumnType("int");
			Property(x => x.OffeneRechnungen).HasColumnName(@"OffeneRechnungen").IsRequired().HasColumnType("int");
			// The discount uses precision 28 with scale 14, which leaves 14 integer digits. The
			// credit balance below keeps the same 14 decimals but allows 24 integer digits.
			Property(x => x.RabattKunde).HasColumnName(@"RabattKunde").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.AnzahlRetouren).HasColumnName(@"AnzahlRetouren").IsRequired().HasColumnType("int");
			Property(x => x.Kundenguthaben).HasColumnName(@"Kundenguthaben").IsRequired().HasColumnType("decimal").HasPrecision(38, 14);
			Property(x => x.MitCoupon).HasColumnName(@"MitCoupon").IsRequired().HasColumnType("int");
			// Profit keeps only 6 decimal places out of 38 digits, fewer than the other sums.
			Property(x => x.Gewinn).HasColumnName(@"Gewinn").IsRequired().HasColumnType("decimal").HasPrecision(38, 6);
			Property(x => x.SummeBestellungOffen).HasColumnName(@"SummeBestellungOffen").IsRequired().HasColumnType("decimal").HasPrecision(38, 10);
			Property(x => x.SummeRechnungOffen).HasColumnName(@"SummeRechnungOffen").IsRequired().HasColumnType("decimal").HasPrecision(38, 10);
		}
	}
 
}
// </auto-generated>
