/*
 * Maps Kunde_360GradSichtView onto the v360GradSicht view so Entity Framework can read its rows,
 * one set of customer data and aggregates each. The constructors choose the schema, name the view
 * and set a composite key. They then bind each property to its column with a type, a length or
 * precision, and whether it may be null. The class does nothing on its own: an instance must be
 * added to a DbContext's model configurations before the model is built. These settings then
 * govern how query results are materialized.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using Torlenex.JTLWawi.JtlWawi1_0.Entities;

  public class Kunde_360GradSichtViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Kunde_360GradSichtView>
  {
    /// <summary>
    /// The parameterless form passes "Kunde" to the schema constructor, so the mapped name becomes
    /// Kunde.v360GradSicht.
    /// </summary>
    public Kunde_360GradSichtViewConfiguration() : this("Kunde")
    {
    }

    public Kunde_360GradSichtViewConfiguration(string schema)
    {
      // The schema is joined with a dot and not checked. Passing "Archiv" yields
      // Archiv.v360GradSicht, and a null schema yields .v360GradSicht because string concatenation
      // treats null as empty.
      ToTable(schema + ".v360GradSicht");
      // The key lists exactly the thirteen non-nullable properties: KundeId plus every required
      // count and amount. Entity Framework builds row identity from all of them. Two rows equal on
      // these thirteen values map to one tracked instance, and a customer whose counts or open
      // sums change between queries is seen as a different entity.
      HasKey(x => new { x.KundeId, x.AvgWarenkorb, x.AnzahlBestellungen, x.AnzahlStorno, x.AnzahlOffen, x.AnzahlMahnungen, x.OffeneRechnungen,  x.RabattKunde, x.AnzahlRetouren, x.Kundenguthaben, x.MitCoupon, x.SummeBestellungOffen, x.SummeRechnungOffen, });

      // String properties map to optional nvarchar columns with the lengths given below. Booleans
      // map to bit and the two dates to datetime, all optional.
      Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
      Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
      Property(x => x.KundenGruppe).HasColumnName(@"KundenGruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.KundenKategorie).HasColumnName(@"KundenKategorie").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
      Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
      Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
      Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Geburtstag).HasColumnName(@"cGeburtstag").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
      Property(x => x.StandartZahlungsart).HasColumnName(@"StandartZahlungsart").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Gesperrt).HasColumnName(@"Gesperrt").IsOptional().HasColumnType("bit");
      Property(x => x.Newsletter).HasColumnName(@"Newsletter").IsOptional().HasColumnType("bit");
      Property(x => x.Mahnstopp).HasColumnName(@"Mahnstopp").IsOptional().HasColumnType("bit");
      Property(x => x.HerkunftAmazon).HasColumnName(@"HerkunftAmazon").IsOptional().HasColumnType("bit");
      Property(x => x.HerkunftEbay).HasColumnName(@"HerkunftEbay").IsOptional().HasColumnType("bit");
      Property(x => x.KasseKunde).HasColumnName(@"KasseKunde").IsOptional().HasColumnType("bit");
      Property(x => x.ShopKunde).HasColumnName(@"ShopKunde").IsOptional().HasColumnType("bit");
      Property(x => x.KundenvindividuellePreise).HasColumnName(@"KundenvindividuellePreise").IsOptional().HasColumnType("bit");
      Property(x => x.KundeSeit).HasColumnName(@"KundeSeit").IsOptional().HasColumnType("datetime");
      Property(x => x.LetzteBestellung).HasColumnName(@"LetzteBestellung").IsOptional().HasColumnType("datetime");
      // Umsatz and Gewinn keep six decimal places at precision 38, leaving 32 digits before the
      // point, and both may be null, unlike the other amounts.
      Property(x => x.Umsatz).HasColumnName(@"Umsatz").IsOptional().HasColumnType("decimal").HasPrecision(38,6);
      // Precision 38 with scale 13 leaves 25 integer digits. RabattKunde and SummeRechnungOffen
      // use 25,13 instead, which leaves 12 integer digits, so those two columns hold values only
      // below 10^12.
      Property(x => x.AvgWarenkorb).HasColumnName(@"AvgWarenkorb").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
      Property(x => x.AnzahlBestellungen).HasColumnName(@"AnzahlBestellungen").IsRequired().HasColumnType("int");
      Property(x => x.AnzahlStorno).HasColumnName(@"AnzahlStorno").IsRequired().HasColumnType("int");
      Property(x => x.AnzahlOffen).HasColumnName(@"AnzahlOffen").IsRequired().HasColumnType("int");
      Property(x => x.AnzahlMahnungen).HasColumnName(@"AnzahlMahnungen").IsRequired().HasColumnType("int");
      Property(x => x.OffeneRechnungen).HasColumnName(@"OffeneRechnungen").IsRequired().HasColumnType("int");
      Property(x => x.RabattKunde).HasColumnName(@"RabattKunde").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
      Property(x => x.AnzahlRetouren).HasColumnName(@"AnzahlRetouren").IsRequired().HasColumnType("int");
      Property(x => x.Kundenguthaben).HasColumnName(@"Kundenguthaben").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
      Property(x => x.MitCoupon).HasColumnName(@"MitCoupon").IsRequired().HasColumnType("int");
      Property(x => x.Gewinn).HasColumnName(@"Gewinn").IsOptional().HasColumnType("decimal").HasPrecision(38,6);
      Property(x => x.SummeBestellungOffen).HasColumnName(@"SummeBestellungOffen").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
      Property(x => x.SummeRechnungOffen).HasColumnName(@"SummeRechnungOffen").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
    }
  }
}
