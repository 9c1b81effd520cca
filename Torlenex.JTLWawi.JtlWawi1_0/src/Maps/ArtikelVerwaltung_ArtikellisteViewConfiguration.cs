/*
 * Maps the entity ArtikelVerwaltung_ArtikellisteView onto the database object vArtikelliste in a
 * chosen schema, using Entity Framework 6 fluent configuration. The parameterless constructor only
 * supplies the default schema "ArtikelVerwaltung" and hands off to the schema constructor. The
 * schema constructor does all the work in one pass: it sets the object name, declares a composite
 * key, and gives each property its column name, nullability, SQL type, and length or precision. An
 * instance takes effect only after it is added to a DbModelBuilder's configurations before the
 * model is built.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  /// <summary>
  /// Holds no fields or state; every setting is applied inside the constructor, so each new
  /// instance configures the same entity type again with the schema it was given.
  /// </summary>
  public class ArtikelVerwaltung_ArtikellisteViewConfiguration : EntityTypeConfiguration<ArtikelVerwaltung_ArtikellisteView>
  {
    /// <summary>
    /// Resolves the mapped name to ArtikelVerwaltung.vArtikelliste, so callers that do not pass a
    /// schema get that one.
    /// </summary>
    public ArtikelVerwaltung_ArtikellisteViewConfiguration()
      : this("ArtikelVerwaltung")
    {
    }

    /// <summary>
    /// The schema string is prefixed to the name without any checks. For example, passing "dbo"
    /// produces "dbo.vArtikelliste".
    /// </summary>
    public ArtikelVerwaltung_ArtikellisteViewConfiguration(string schema)
    {
      // Entity Framework splits a dotted name passed to ToTable into schema and object name, so
      // the schema argument must not itself contain a dot.
      ToTable(schema + ".vArtikelliste");
      // The key is made of 47 members, which are exactly the properties configured as IsRequired
      // below. No single column is declared unique, so two rows count as the same entity only when
      // all 47 values match. A tracking query returns such duplicate rows as one instance. Key
      // members must stay non-nullable, so any property added here must also be required, and any
      // key member made optional must be removed from this list.
      HasKey(x => new { x.ArtikelId, x.StuecklisteId, x.VaterArtikelId, x.ArtikelForKategorieArtikelId, x.Artikelnummer, x.Sortiernummer, x.Breite, x.Hoehe, x.Laenge, x.EinkaufspreisDurchschnittNetto, x.EinkaufspreisLetzerEinkauf, x.VerkaufspreisNetto, x.Uvp, x.Zustand, x.ZustandName, x.PreisAmazon, x.PreisEbay, x.Sonderpreis, x.Versandgewicht, x.Gewicht, x.BestandGesamt, x.BestandEigen, x.BestandImZulauf, x.BestandAufEinkaufsliste, x.BestandInAuftraegen, x.BestandVerfuegbar, x.MindestAbnahmemenge, x.Abnahmeintervall, x.BestandInAmazonAngeboten, x.Lagerfuehrungaktiv, x.IstAufPreisliste, x.IstAktiv, x.IstNeu, x.IstUeberverkaufMoeglich, x.IstVarkombiVater, x.IstVarkombikind, x.IstMhd, x.IstCharge, x.IstFuerBestellvorschlagGesperrt, x.ShopAktiv, x.KeinBestellvorgang, x.ZustandSprache, x.ReserviertGesamt, x.Puffer, x.SeriennummernVerfolgung, x.Midestbestand, x.FirmaId });
      // HasColumnName ties each property to its column in the view, so renaming a C# property does
      // not change the SQL that is generated. Prefixed names such as kArtikel are used exactly as
      // written.
      Property( x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
      Property( x => x.StuecklisteId).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
      Property( x => x.VaterArtikelId).HasColumnName("kVaterArtikel").IsRequired().HasColumnType("int");
      Property( x => x.ArtikelForKategorieArtikelId).HasColumnName("kArtikelForKategorieArtikel").IsRequired().HasColumnType("int");
      // This is the only required text column with a length of 100. Entity Framework's validation
      // rejects longer values before they are saved.
      Property( x => x.Artikelnummer ).HasColumnName("Artikelnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
      Property( x => x.Sortiernummer).HasColumnName("Sortiernummer").IsRequired().HasColumnType("int");
      // Optional nvarchar columns map to nullable strings. The 255 limit is enforced by validation
      // only when a save is attempted.
      Property( x => x.Artikelname ).HasColumnName("Artikelname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Einheit ).HasColumnName("Einheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Ean ).HasColumnName("EAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      // The length limits differ from column to column (64 here, 20 for TaricCode, 50 for
      // ZustandName and AmazonFnsku). Each one must match the view's column definition.
      Property( x => x.Herkunftsland ).HasColumnName("Herkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
      Property( x => x.UnnUmmer ).HasColumnName("UNNUmmer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Han ).HasColumnName("cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Gefahrennummer ).HasColumnName("Gefahrennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Isbn ).HasColumnName("ISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Asin ).HasColumnName("ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.TaricCode ).HasColumnName("TaricCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
      Property( x => x.Upc ).HasColumnName("UPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Hersteller ).HasColumnName("Hersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Lieferstatus ).HasColumnName("Lieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      // Precision 25 with scale 13 leaves 12 digits before the decimal point. For example,
      // 123456789012.1234567890123 fits, but a value with a 13-digit integer part does not.
      Property( x => x.Breite).HasColumnName("Breite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.Hoehe).HasColumnName("Hoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.Laenge).HasColumnName("Laenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      // A datetime column mapped as optional, so the property is a nullable DateTime. A null here
      // means the view returned no date.
      Property( x => x.Erstelldatum ).HasColumnName("Erstelldatum").IsOptional().HasColumnType("datetime");
      Property( x => x.Bearbeitungsdatum ).HasColumnName("Bearbeitungsdatum").IsOptional().HasColumnType("datetime");
      Property( x => x.Bearbeiter ).HasColumnName("Bearbeiter").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.EinkaufspreisDurchschnittNetto).HasColumnName("EinkaufspreisDurchschnittNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.EinkaufspreisLetzerEinkauf).HasColumnName("EinkaufspreisLetzerEinkauf").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.DatumLetzerEinkauf ).HasColumnName("DatumLetzerEinkauf").IsOptional().HasColumnType("datetime");
      Property( x => x.VerkaufspreisNetto).HasColumnName("VerkaufspreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      // No maximum length is configured, so validation places no length limit on this column.
      Property( x => x.Labels ).HasColumnName("Labels").IsOptional().HasColumnType("nvarchar");
      Property( x => x.Uvp).HasColumnName("UVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      // This column has precision 26 instead of the 25 used by the other money columns. That
      // allows 13 digits before the point while keeping scale 13.
      Property( x => x.Gewinn ).HasColumnName("gewinn").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
      Property( x => x.Zustand).HasColumnName("Zustand").IsRequired().HasColumnType("int");
      Property( x => x.ZustandName).HasColumnName("ZustandName").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      // numeric(38,8) keeps 8 decimal places and allows up to 30 digits before the point, which
      // differs from the scale-13 columns around it.
      Property( x => x.GewinnInProzent ).HasColumnName("GewinnInProzent").IsOptional().HasColumnType("numeric").HasPrecision(38, 8);
      Property( x => x.PreisAmazon).HasColumnName("PreisAmazon").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.PreisEbay).HasColumnName("PreisEbay").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      // Mapped as an int column and not as a decimal, so the entity property must hold whole
      // numbers.
      Property( x => x.Sonderpreis).HasColumnName("Sonderpreis").IsRequired().HasColumnType("int");
      Property( x => x.GrundpreisWert ).HasColumnName("GrundpreisWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.Grundpreiseinheit ).HasColumnName("Grundpreiseinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Masseinheit ).HasColumnName("Masseinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Versandgewicht).HasColumnName("Versandgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.Gewicht).HasColumnName("Gewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.BestandGesamt).HasColumnName("BestandGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.BestandEigen).HasColumnName("BestandEigen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.BestandImZulauf).HasColumnName("BestandImZulauf").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.BestandAufEinkaufsliste).HasColumnName("BestandAufEinkaufsliste").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.BestandInAuftraegen).HasColumnName("BestandInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.BestandVerfuegbar).HasColumnName("BestandVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.MindestAbnahmemenge).HasColumnName("MindestAbnahmemenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.Abnahmeintervall).HasColumnName("Abnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.BestandInAmazonAngeboten).HasColumnName("BestandInAmazonAngeboten").IsRequired().HasColumnType("int");
      // IsUnicode(false) together with IsFixedLength and char(1) sends this value as a
      // single-byte, one-character char parameter and not as nvarchar. The property is a string of
      // exactly one character, and it is required because it is part of the key.
      Property( x => x.Lagerfuehrungaktiv ).HasColumnName("cLagerfuehrungaktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
      Property( x => x.IstAufPreisliste ).HasColumnName("cIstAufPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
      Property( x => x.IstAktiv ).HasColumnName("cIstAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
      // Uses the same char(1) mapping as the columns above but is optional, so null is allowed and
      // this column is not part of the key.
      Property( x => x.IstTopArtikel ).HasColumnName("cIstTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
      Property( x => x.IstNeu ).HasColumnName("cIstNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
      // bit columns map to bool. Being optional, these properties are bool? and are not in the
      // key.
      Property( x => x.IstStueckliste ).HasColumnName("IstStueckliste").IsOptional().HasColumnType("bit");
      Property( x => x.IstStuecklistenkomponente ).HasColumnName("IstStuecklistenkomponente").IsOptional().HasColumnType("bit");
      Property( x => x.IstSeriennummer ).HasColumnName("cIstSeriennummer").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
      Property( x => x.IstStueckzahlteilbar ).HasColumnName("cIstStueckzahlteilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
      Property( x => x.IstUeberverkaufMoeglich ).HasColumnName("cIstUeberverkaufMoeglich").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
      // tinyint pairs with byte in Entity Framework, while nIstVarkombikind on the next line is
      // int. Each property's CLR type must match its own store type, or model validation fails
      // when the model is built.
      Property( x => x.IstVarkombiVater).HasColumnName("nIstVarkombiVater").IsRequired().HasColumnType("tinyint");
      Property( x => x.IstVarkombikind).HasColumnName("nIstVarkombikind").IsRequired().HasColumnType("int");
      // An optional tinyint maps to a nullable byte and stays outside the key.
      Property( x => x.HatMindestbestand ).HasColumnName("nHatMindestbestand").IsOptional().HasColumnType("tinyint");
      Property( x => x.IstMhd).HasColumnName("nIstMHD").IsRequired().HasColumnType("tinyint");
      Property( x => x.IstCharge).HasColumnName("nIstCharge").IsRequired().HasColumnType("tinyint");
      Property( x => x.IstFuerBestellvorschlagGesperrt).HasColumnName("nIstFuerBestellvorschlagGesperrt").IsRequired().HasColumnType("tinyint");
      Property( x => x.ShopAktiv).HasColumnName("nShopAktiv").IsRequired().HasColumnType("int");
      Property( x => x.Vpe ).HasColumnName("nVPE").IsOptional().HasColumnType("tinyint");
      // Precision 38 with scale 13 allows up to 25 digits before the point, which is wider than
      // the 25,13 stock columns.
      Property( x => x.EBayBestand ).HasColumnName("EBayBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
      Property( x => x.VerkaufspreisBrutto ).HasColumnName("VerkaufspreisBrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
      // Free-text columns such as this one, Beschreibung, Kurzbeschreibung and MetaDescription
      // have no configured length.
      Property( x => x.Anmerkung ).HasColumnName("Anmerkung").IsOptional().HasColumnType("nvarchar");
      Property( x => x.Lieferant ).HasColumnName("Lieferant").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.BeschaffungszeitAutomatisch ).HasColumnName("nBeschaffungszeitAutomatisch").IsOptional().HasColumnType("tinyint");
      Property( x => x.BeschaffungszeitManuell ).HasColumnName("BeschaffungszeitManuell").IsOptional().HasColumnType("int");
      Property( x => x.Beschreibung ).HasColumnName("Beschreibung").IsOptional().HasColumnType("nvarchar");
      Property( x => x.ErscheintAm ).HasColumnName("ErscheintAm").IsOptional().HasColumnType("datetime");
      Property( x => x.Kurzbeschreibung ).HasColumnName("Kurzbeschreibung").IsOptional().HasColumnType("nvarchar");
      // A required tinyint that is also a key member, so its byte value is part of the row's
      // identity.
      Property( x => x.KeinBestellvorgang).HasColumnName("KeinBestellvorgang").IsRequired().HasColumnType("tinyint");
      Property( x => x.Serie ).HasColumnName("Serie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Steuerklasse ).HasColumnName("Steuerklasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Warengruppe ).HasColumnName("Warengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.ZusaetzlicheBearbeitungszeit ).HasColumnName("ZusaetzlicheBearbeitungszeit").IsOptional().HasColumnType("int");
      Property( x => x.Versandklasse ).HasColumnName("Versandklasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.Jtlfpid ).HasColumnName("JTLFPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      // The two bit columns FfnAktiv and FfnEigen are optional, so they map to nullable booleans.
      Property( x => x.FfnAktiv ).HasColumnName("FfnAktiv").IsOptional().HasColumnType("bit");
      Property( x => x.FfnEigen ).HasColumnName("FfnEigen").IsOptional().HasColumnType("bit");
      // A required int that is part of the composite key, so rows that differ only in this value
      // are tracked as separate entities.
      Property( x => x.ZustandSprache).HasColumnName("ZustandSprache").IsRequired().HasColumnType("int");
      // Another required decimal(25,13) that belongs to the key.
      Property( x => x.ReserviertGesamt).HasColumnName("ReserviertGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property( x => x.AmazonFnsku ).HasColumnName("AmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
      Property( x => x.Puffer).HasColumnName("Puffer").IsRequired().HasColumnType("int");
      // A required tinyint key member, mapped the same way as the other n-prefixed flags.
      Property( x => x.SeriennummernVerfolgung).HasColumnName("nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
      Property( x => x.MetaDescription ).HasColumnName("MetaDescription").IsOptional().HasColumnType("nvarchar");
      Property( x => x.TitleTag ).HasColumnName("TitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property( x => x.MetaKeywords ).HasColumnName("MetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      // The property and column keep the spelling Midestbestand. The column is a required
      // decimal(25,13) and belongs to the key.
      Property( x => x.Midestbestand).HasColumnName("nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      // The final key member. Because it is an int column, the property's type must be int.
      Property( x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
    }
  }
}
