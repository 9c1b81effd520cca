/*
 * Maps the entity ArtikelVerwaltung_ArtikelStuecklistenKomponentenView onto the database view
 * vArtikelStuecklistenKomponenten for Entity Framework 6. Each property gets its column name, SQL
 * type, length or precision, and whether it may be null. The schema is chosen when the
 * configuration is constructed and defaults to ArtikelVerwaltung. Once an instance is added to a
 * model builder, these settings shape every query the context builds against the view. The entity
 * key combines every column marked required, so the key list and the required flags must be
 * changed together.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The generic argument ties this mapping to one entity type. Every Property call names its
    /// member through a lambda, so renaming an entity property without updating this class fails at
    /// compile time.
    /// </summary>
    public class ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration : EntityTypeConfiguration<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView>
    {
        /// <summary>
        /// Chains to the schema constructor, so a default instance maps to
        /// ArtikelVerwaltung.vArtikelStuecklistenKomponenten.
        /// </summary>
        public ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration() : this("ArtikelVerwaltung") { }
        public ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot, and Entity Framework splits them
            // again at that dot; for example, "dbo" yields dbo.vArtikelStuecklistenKomponenten. A
            // null schema concatenates as empty text and leaves a leading dot.
            ToTable(schema + ".vArtikelStuecklistenKomponenten");
            // The composite key lists exactly the properties configured below as IsRequired and
            // none marked IsOptional, since key parts cannot be null. The context treats rows
            // equal in all of these columns as one entity, so two such rows would surface as the
            // same tracked object. A new required property should also be added to this key.
            HasKey(x => new { x.VaterStuecklisteId, x.Anzahl, x.ArtikelId, x.StuecklisteId, x.VaterArtikelId, x.ArtikelForKategorieArtikelId, x.Artikelnummer, x.Sortiernummer, x.Breite, x.Hoehe, x.Laenge, x.EinkaufspreisDurchschnittNetto, x.EinkaufspreisLetzerEinkauf, x.VerkaufspreisNetto, x.Uvp, x.Zustand, x.ZustandName, x.PreisAmazon, x.PreisEbay, x.Sonderpreis, x.Versandgewicht, x.Gewicht, x.BestandGesamt, x.BestandEigen, x.BestandImZulauf, x.BestandAufEinkaufsliste, x.BestandInAuftraegen, x.BestandVerfuegbar, x.MindestAbnahmemenge, x.Abnahmeintervall, x.BestandInAmazonAngeboten, x.Lagerfuehrungaktiv, x.IstAufPreisliste, x.IstAktiv, x.IstNeu, x.IstUeberverkaufMoeglich, x.IstBestandInVariationen, x.IstVarkombiVater, x.IstVarkombikind, x.IstMhd, x.IstCharge, x.IstFuerBestellvorschlagGesperrt, x.ShopAktiv, x.KeinBestellvorgang, x.ZustandSprache, x.ReserviertGesamt, x.Puffer, x.SeriennummernVerfolgung, x.LagerbestandInVariationen, x.Midestbestand });
            // Identifier columns are plain non-null ints that map directly to the entity's Id
            // properties.
            Property(x => x.VaterStuecklisteId).HasColumnName("kVaterStueckliste").IsRequired().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so the magnitude
            // stays below 10^12; a quantity of 2.5 is held as 2.5000000000000.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName("kVaterArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelForKategorieArtikelId).HasColumnName("kArtikelForKategorieArtikel").IsRequired().HasColumnType("int");
            // Artikelnummer is the only text column in the key, so it is required and limited to
            // 100 characters.
            Property(x => x.Artikelnummer).HasColumnName("Artikelnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Sortiernummer).HasColumnName("Sortiernummer").IsRequired().HasColumnType("int");
            // Optional nvarchar columns may come back null; HasMaxLength counts characters, so 255
            // here allows 255 Unicode characters.
            Property(x => x.Artikelname).HasColumnName("Artikelname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Einheit).HasColumnName("Einheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Ean).HasColumnName("EAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Herkunftsland is capped at 64 characters, shorter than the 255 used for most
            // optional text.
            Property(x => x.Herkunftsland).HasColumnName("Herkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.UnnUmmer).HasColumnName("UNNUmmer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Han).HasColumnName("cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrennummer).HasColumnName("Gefahrennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName("ISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName("ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // TaricCode has the tightest text limit in this mapping, at 20 characters.
            Property(x => x.TaricCode).HasColumnName("TaricCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Upc).HasColumnName("UPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Hersteller).HasColumnName("Hersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName("Lieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The three dimensions share the 25,13 precision of the quantity and take part in the
            // key.
            Property(x => x.Breite).HasColumnName("Breite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName("Hoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Laenge).HasColumnName("Laenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Optional datetime columns map to nullable date values, so a missing date arrives as
            // null instead of a default date.
            Property(x => x.Erstelldatum).HasColumnName("Erstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Bearbeitungsdatum).HasColumnName("Bearbeitungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Bearbeiter).HasColumnName("Bearbeiter").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EinkaufspreisDurchschnittNetto).HasColumnName("EinkaufspreisDurchschnittNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EinkaufspreisLetzerEinkauf).HasColumnName("EinkaufspreisLetzerEinkauf").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.DatumLetzerEinkauf).HasColumnName("DatumLetzerEinkauf").IsOptional().HasColumnType("datetime");
            Property(x => x.VerkaufspreisNetto).HasColumnName("VerkaufspreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Labels sets no HasMaxLength, unlike most neighbouring text columns, so this mapping
            // puts no length limit on it.
            Property(x => x.Labels).HasColumnName("Labels").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Uvp).HasColumnName("UVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Gewinn uses precision 26 instead of 25, which leaves 13 integer digits, one more
            // than the other money columns, and it may be null.
            Property(x => x.Gewinn).HasColumnName("gewinn").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.Zustand).HasColumnName("Zustand").IsRequired().HasColumnType("int");
            Property(x => x.ZustandName).HasColumnName("ZustandName").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // numeric(38,8) keeps 8 fractional digits and up to 30 integer digits; SQL Server
            // treats numeric and decimal as the same type.
            Property(x => x.GewinnInProzent).HasColumnName("GewinnInProzent").IsOptional().HasColumnType("numeric").HasPrecision(38, 8);
            Property(x => x.PreisAmazon).HasColumnName("PreisAmazon").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.PreisEbay).HasColumnName("PreisEbay").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Sonderpreis is a required int and belongs to the key, unlike the decimal price
            // columns above it.
            Property(x => x.Sonderpreis).HasColumnName("Sonderpreis").IsRequired().HasColumnType("int");
            Property(x => x.GrundpreisWert).HasColumnName("GrundpreisWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Grundpreiseinheit).HasColumnName("Grundpreiseinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Masseinheit).HasColumnName("Masseinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The weight columns reuse the 25,13 decimal layout and are required key members.
            Property(x => x.Versandgewicht).HasColumnName("Versandgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Gewicht).HasColumnName("Gewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Each stock figure is required with precision 25,13, so fractional stock values such
            // as 0.25 are kept exactly.
            Property(x => x.BestandGesamt).HasColumnName("BestandGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandEigen).HasColumnName("BestandEigen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandImZulauf).HasColumnName("BestandImZulauf").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandAufEinkaufsliste).HasColumnName("BestandAufEinkaufsliste").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandInAuftraegen).HasColumnName("BestandInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandVerfuegbar).HasColumnName("BestandVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MindestAbnahmemenge).HasColumnName("MindestAbnahmemenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Abnahmeintervall).HasColumnName("Abnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // BestandInAmazonAngeboten is an int, while the other stock columns are decimal.
            Property(x => x.BestandInAmazonAngeboten).HasColumnName("BestandInAmazonAngeboten").IsRequired().HasColumnType("int");
            // Flag columns of this kind are fixed-length, non-Unicode char(1) and hold one
            // character. With IsUnicode(false), query parameters compared against them are sent as
            // non-Unicode strings.
            Property(x => x.Lagerfuehrungaktiv).HasColumnName("cLagerfuehrungaktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstAufPreisliste).HasColumnName("cIstAufPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstAktiv).HasColumnName("cIstAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // IstTopArtikel is optional, unlike the surrounding char flags, so it may be null and
            // is not part of the key.
            Property(x => x.IstTopArtikel).HasColumnName("cIstTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstNeu).HasColumnName("cIstNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // These bit columns are optional and map to nullable booleans, so code reading them
            // must handle null as well as true and false.
            Property(x => x.IstStueckliste).HasColumnName("IstStueckliste").IsOptional().HasColumnType("bit");
            Property(x => x.IstStuecklistenkomponente).HasColumnName("IstStuecklistenkomponente").IsOptional().HasColumnType("bit");
            Property(x => x.IstSeriennummer).HasColumnName("cIstSeriennummer").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstStueckzahlteilbar).HasColumnName("cIstStueckzahlteilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstUeberverkaufMoeglich).HasColumnName("cIstUeberverkaufMoeglich").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstBestandInVariationen).HasColumnName("cIstBestandInVariationen").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // tinyint holds whole values from 0 to 255, while IstVarkombikind on the next line is
            // a full int.
            Property(x => x.IstVarkombiVater).HasColumnName("nIstVarkombiVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstVarkombikind).HasColumnName("nIstVarkombikind").IsRequired().HasColumnType("int");
            // HatMindestbestand is an optional tinyint, so it may be null and stays out of the
            // key.
            Property(x => x.HatMindestbestand).HasColumnName("nHatMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.IstMhd).HasColumnName("nIstMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstCharge).HasColumnName("nIstCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstFuerBestellvorschlagGesperrt).HasColumnName("nIstFuerBestellvorschlagGesperrt").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShopAktiv).HasColumnName("nShopAktiv").IsRequired().HasColumnType("int");
            // Vpe is an optional tinyint and may be null.
            Property(x => x.Vpe).HasColumnName("nVPE").IsOptional().HasColumnType("tinyint");
            // Precision 38,13 leaves 25 integer digits, a wider range than the 25,13 columns, and
            // both of these values may be null.
            Property(x => x.EBayBestand).HasColumnName("EBayBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.VerkaufspreisBrutto).HasColumnName("VerkaufspreisBrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // Anmerkung, Beschreibung, Kurzbeschreibung and MetaDescription set no HasMaxLength,
            // so this mapping puts no length limit on these long texts.
            Property(x => x.Anmerkung).HasColumnName("Anmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Lieferant).HasColumnName("Lieferant").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BeschaffungszeitAutomatisch).HasColumnName("nBeschaffungszeitAutomatisch").IsOptional().HasColumnType("tinyint");
            // BeschaffungszeitManuell is an optional int, while its automatic counterpart above is
            // an optional tinyint.
            Property(x => x.BeschaffungszeitManuell).HasColumnName("BeschaffungszeitManuell").IsOptional().HasColumnType("int");
            Property(x => x.Beschreibung).HasColumnName("Beschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.ErscheintAm).HasColumnName("ErscheintAm").IsOptional().HasColumnType("datetime");
            Property(x => x.Kurzbeschreibung).HasColumnName("Kurzbeschreibung").IsOptional().HasColumnType("nvarchar");
            // KeinBestellvorgang is a required tinyint and therefore a key member.
            Property(x => x.KeinBestellvorgang).HasColumnName("KeinBestellvorgang").IsRequired().HasColumnType("tinyint");
            Property(x => x.Serie).HasColumnName("Serie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Steuerklasse).HasColumnName("Steuerklasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Warengruppe).HasColumnName("Warengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ZusaetzlicheBearbeitungszeit).HasColumnName("ZusaetzlicheBearbeitungszeit").IsOptional().HasColumnType("int");
            Property(x => x.Versandklasse).HasColumnName("Versandklasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Jtlfpid).HasColumnName("JTLFPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Both Ffn bit columns are optional and map to nullable booleans.
            Property(x => x.FfnAktiv).HasColumnName("FfnAktiv").IsOptional().HasColumnType("bit");
            Property(x => x.FfnEigen).HasColumnName("FfnEigen").IsOptional().HasColumnType("bit");
            // ZustandSprache is a required int and part of the key.
            Property(x => x.ZustandSprache).HasColumnName("ZustandSprache").IsRequired().HasColumnType("int");
            // ReserviertGesamt follows the same 25,13 precision as the stock columns and is part
            // of the key.
            Property(x => x.ReserviertGesamt).HasColumnName("ReserviertGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AmazonFnsku).HasColumnName("AmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // Puffer is a required int and part of the key.
            Property(x => x.Puffer).HasColumnName("Puffer").IsRequired().HasColumnType("int");
            Property(x => x.SeriennummernVerfolgung).HasColumnName("nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            Property(x => x.MetaDescription).HasColumnName("MetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.TitleTag).HasColumnName("TitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaKeywords).HasColumnName("MetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // LagerbestandInVariationen is a required char(1) flag and part of the key.
            Property(x => x.LagerbestandInVariationen).HasColumnName("cLagerbestandInVariationen").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // Midestbestand is the last key member; it is a required decimal, although the
            // HatMindestbestand column above is an optional tinyint.
            Property(x => x.Midestbestand).HasColumnName("nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
