/*
 * Maps the rows of an article list view onto an Entity Framework 6 entity. The constructor names
 * the database object, declares a composite key, and binds each entity property to its column, SQL
 * type, nullability and size. The parameterless constructor only forwards a default schema, so
 * both constructors run the same mapping body. The key is made of exactly the properties mapped as
 * required, and every other property is mapped as optional. Entity Framework reads this
 * configuration when it builds its model, so any change here changes the SQL it generates for
 * queries against the view.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    /// <summary>
    /// Derives from the EF6 fluent configuration base, so each call in the constructor records one
    /// rule on the model for the article list entity; none of these calls touches the database
    /// itself.
    /// </summary>
    public class ArtikelVerwaltung_ArtikellisteViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView>
    {
        /// <summary>
        /// Chains into the schema constructor with "ArtikelVerwaltung", so the default mapping
        /// targets ArtikelVerwaltung.vArtikelliste; use the other constructor when the view lives
        /// under a different schema.
        /// </summary>
        public ArtikelVerwaltung_ArtikellisteViewConfiguration()
            : this("ArtikelVerwaltung")
        {
        }

        /// <summary>
        /// The schema string is used exactly as given; it is neither checked nor quoted before it
        /// becomes part of the object name.
        /// </summary>
        public ArtikelVerwaltung_ArtikellisteViewConfiguration(string schema)
        {
            // Concatenation yields one dotted name holding both schema and view, e.g.
            // "ArtikelVerwaltung" gives "ArtikelVerwaltung.vArtikelliste"; a null schema
            // concatenates as empty text and gives ".vArtikelliste".
            ToTable(schema + ".vArtikelliste");
            // The key spans 35 properties, the same set mapped as required below, so EF treats two
            // rows as one entity only when all 35 values match, and with change tracking such rows
            // resolve to a single instance. Because SpracheId is included, rows for the same
            // ArtikelId that differ only in kSprache stay distinct entities. Any added key member
            // must be non-nullable, and removing one can merge rows that differ only in that
            // column.
            HasKey(x => new { x.ArtikelId, x.StuecklisteId, x.VaterArtikelId, x.ArtikelForKategorieArtikelId, x.Artikelnummer, x.Sortiernummer, x.Breite, x.Hoehe, x.Laenge, x.EinkaufspreisDurchschnittNetto, x.EinkaufspreisLetzerEinkauf, x.VerkaufspreisNetto, x.Uvp, x.Zustand, x.ZustandName, x.PreisAmazon, x.PreisEbay, x.Sonderpreis, x.Versandgewicht, x.Gewicht, x.BestandGesamt, x.BestandEigen, x.BestandImZulauf, x.BestandAufEinkaufsliste, x.BestandInAuftraegen, x.BestandVerfuegbar, x.Bestandspuffer, x.MindestAbnahmemenge, x.Abnahmeintervall, x.BestandInAmazonAngeboten, x.VerkaufspreisBrutto, x.ZustandSprache, x.ReserviertGesamt, x.Puffer, x.SpracheId });

            // Properties
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // The k-prefixed columns are exposed under Id property names; only the string passed
            // to HasColumnName decides which SQL column is read, so renaming the property alone
            // leaves the binding intact.
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelForKategorieArtikelId).HasColumnName(@"kArtikelForKategorieArtikel").IsRequired().HasColumnType("int");
            // Artikelnummer is required, is part of the key and is sized varchar(100);
            // IsUnicode(false) makes EF type string parameters for this column as varchar rather
            // than nvarchar.
            Property(x => x.Artikelnummer).HasColumnName(@"Artikelnummer").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            Property(x => x.Sortiernummer).HasColumnName(@"Sortiernummer").IsRequired().HasColumnType("int");
            // From here on, text columns outside the key are optional, so their properties may be
            // null when the view returns NULL; the declared sizes are the lengths EF assumes, e.g.
            // 255 for most names and codes, 64 for Herkunftsland and 20 for TaricCode.
            Property(x => x.Artikelname).HasColumnName(@"Artikelname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Einheit).HasColumnName(@"Einheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Ean).HasColumnName(@"EAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Herkunftsland).HasColumnName(@"Herkunftsland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.UnnUmmer).HasColumnName(@"UNNUmmer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Gefahrennummer).HasColumnName(@"Gefahrennummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"ISBN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"ASIN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.TaricCode).HasColumnName(@"TaricCode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Upc).HasColumnName(@"UPC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Hersteller).HasColumnName(@"Hersteller").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName(@"Lieferstatus").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Dimensions use decimal(28,14): 28 digits in total with 14 after the point, leaving
            // 14 before it, so magnitudes stay below 10^14. Without HasPrecision, EF6 would assume
            // decimal(18,2), and a parameter such as 0.12345 would carry only 0.12.
            Property(x => x.Breite).HasColumnName(@"Breite").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Hoehe).HasColumnName(@"Hoehe").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Laenge).HasColumnName(@"Laenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // The column type is datetime rather than datetime2, so values keep datetime's range,
            // which starts in 1753, and its rounding to about three milliseconds; Erstelldatum is
            // optional and may be null.
            Property(x => x.Erstelldatum).HasColumnName(@"Erstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Bearbeitungsdatum).HasColumnName(@"Bearbeitungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Bearbeiter).HasColumnName(@"Bearbeiter").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.EinkaufspreisDurchschnittNetto).HasColumnName(@"EinkaufspreisDurchschnittNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.EinkaufspreisLetzerEinkauf).HasColumnName(@"EinkaufspreisLetzerEinkauf").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.DatumLetzerEinkauf).HasColumnName(@"DatumLetzerEinkauf").IsOptional().HasColumnType("datetime");
            Property(x => x.VerkaufspreisNetto).HasColumnName(@"VerkaufspreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Uvp).HasColumnName(@"UVP").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // The column name is the lower-case "gewinn", and the precision is 29 instead of 28,
            // which leaves 15 integer digits before the 14 fractional ones.
            Property(x => x.Gewinn).HasColumnName(@"gewinn").IsOptional().HasColumnType("decimal").HasPrecision(29, 14);
            Property(x => x.Zustand).HasColumnName(@"Zustand").IsRequired().HasColumnType("int");
            Property(x => x.ZustandName).HasColumnName(@"ZustandName").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            // GewinnInProzent is numeric(38,6), with 32 integer and 6 fractional digits, so at
            // most six places after the point are carried, e.g. 12.345679.
            Property(x => x.GewinnInProzent).HasColumnName(@"GewinnInProzent").IsOptional().HasColumnType("numeric").HasPrecision(38, 6);
            Property(x => x.PreisAmazon).HasColumnName(@"PreisAmazon").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.PreisEbay).HasColumnName(@"PreisEbay").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Sonderpreis is typed int, unlike the decimal price columns around it, and is a
            // required key member.
            Property(x => x.Sonderpreis).HasColumnName(@"Sonderpreis").IsRequired().HasColumnType("int");
            Property(x => x.GrundpreisWert).HasColumnName(@"GrundpreisWert").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Grundpreiseinheit).HasColumnName(@"Grundpreiseinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Masseinheit).HasColumnName(@"Masseinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Versandgewicht).HasColumnName(@"Versandgewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Gewicht).HasColumnName(@"Gewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.BestandGesamt).HasColumnName(@"BestandGesamt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.BestandEigen).HasColumnName(@"BestandEigen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.BestandImZulauf).HasColumnName(@"BestandImZulauf").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.BestandAufEinkaufsliste).HasColumnName(@"BestandAufEinkaufsliste").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.BestandInAuftraegen).HasColumnName(@"BestandInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.BestandVerfuegbar).HasColumnName(@"BestandVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Bestandspuffer is an int, unlike the decimal(28,14) Bestand totals above it, and it
            // belongs to the key as well.
            Property(x => x.Bestandspuffer).HasColumnName(@"Bestandspuffer").IsRequired().HasColumnType("int");
            Property(x => x.MindestAbnahmemenge).HasColumnName(@"MindestAbnahmemenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Abnahmeintervall).HasColumnName(@"Abnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.BestandInAmazonAngeboten).HasColumnName(@"BestandInAmazonAngeboten").IsRequired().HasColumnType("int");
            Property(x => x.Mindestbestand).HasColumnName(@"Mindestbestand").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            // Every bit column in this mapping is optional, so each flag reads as a nullable value
            // with three states: true, false, or null when the view yields NULL.
            Property(x => x.IstLagerfuehrungaktiv).HasColumnName(@"IstLagerfuehrungaktiv").IsOptional().HasColumnType("bit");
            Property(x => x.IstAufPreisliste).HasColumnName(@"IstAufPreisliste").IsOptional().HasColumnType("bit");
            Property(x => x.IstAktiv).HasColumnName(@"IstAktiv").IsOptional().HasColumnType("bit");
            Property(x => x.IstTopArtikel).HasColumnName(@"IstTopArtikel").IsOptional().HasColumnType("bit");
            Property(x => x.IstNeu).HasColumnName(@"IstNeu").IsOptional().HasColumnType("bit");
            Property(x => x.IstStueckliste).HasColumnName(@"IstStueckliste").IsOptional().HasColumnType("bit");
            Property(x => x.IstStuecklistenkomponente).HasColumnName(@"IstStuecklistenkomponente").IsOptional().HasColumnType("bit");
            Property(x => x.IstSeriennummer).HasColumnName(@"IstSeriennummer").IsOptional().HasColumnType("bit");
            Property(x => x.IstStueckzahlteilbar).HasColumnName(@"IstStueckzahlteilbar").IsOptional().HasColumnType("bit");
            Property(x => x.IstUeberverkaufMoeglich).HasColumnName(@"IstUeberverkaufMoeglich").IsOptional().HasColumnType("bit");
            Property(x => x.IstBestandInVariationen).HasColumnName(@"IstBestandInVariationen").IsOptional().HasColumnType("bit");
            Property(x => x.IstVarkombiVater).HasColumnName(@"IstVarkombiVater").IsOptional().HasColumnType("bit");
            Property(x => x.IstVarkombikind).HasColumnName(@"IstVarkombikind").IsOptional().HasColumnType("bit");
            Property(x => x.HatMindestbestand).HasColumnName(@"HatMindestbestand").IsOptional().HasColumnType("bit");
            Property(x => x.IstMhd).HasColumnName(@"IstMHD").IsOptional().HasColumnType("bit");
            Property(x => x.IstCharge).HasColumnName(@"IstCharge").IsOptional().HasColumnType("bit");
            Property(x => x.IstFuerBestellvorschlagGesperrt).HasColumnName(@"IstFuerBestellvorschlagGesperrt").IsOptional().HasColumnType("bit");
            Property(x => x.ShopAktiv).HasColumnName(@"ShopAktiv").IsOptional().HasColumnType("bit");
            Property(x => x.Vpe).HasColumnName(@"VPE").IsOptional().HasColumnType("bit");
            // EBayBestand widens to decimal(38,14), allowing 24 integer digits, and is optional,
            // unlike the stock totals that sit in the key.
            Property(x => x.EBayBestand).HasColumnName(@"EBayBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            // VerkaufspreisBrutto is required and part of the key. Its type is numeric(38,7),
            // giving 31 integer digits and seven fractional ones, against the fourteen fractional
            // digits of VerkaufspreisNetto.
            Property(x => x.VerkaufspreisBrutto).HasColumnName(@"VerkaufspreisBrutto").IsRequired().HasColumnType("numeric").HasPrecision(38, 7);
            // Anmerkung declares no maximum length, so EF treats it as varchar(max); Beschreibung
            // below is mapped the same way.
            Property(x => x.Anmerkung).HasColumnName(@"Anmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.Lieferant).HasColumnName(@"Lieferant").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.BeschaffungszeitAutomatisch).HasColumnName(@"BeschaffungszeitAutomatisch").IsOptional().HasColumnType("bit");
            Property(x => x.BeschaffungszeitManuell).HasColumnName(@"BeschaffungszeitManuell").IsOptional().HasColumnType("int");
            Property(x => x.Beschreibung).HasColumnName(@"Beschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.ErscheintAm).HasColumnName(@"ErscheintAm").IsOptional().HasColumnType("datetime");
            // Kurzbeschreibung and MetaDescription declare 4255 characters, while TitleTag and
            // MetaKeywords declare 4000; all of these stay within the 8000 limit of a sized
            // varchar.
            Property(x => x.Kurzbeschreibung).HasColumnName(@"Kurzbeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
            Property(x => x.KeinBestellvorgang).HasColumnName(@"KeinBestellvorgang").IsOptional().HasColumnType("bit");
            Property(x => x.Serie).HasColumnName(@"Serie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Steuerklasse).HasColumnName(@"Steuerklasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Warengruppe).HasColumnName(@"Warengruppe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ZusaetzlicheBearbeitungszeit).HasColumnName(@"ZusaetzlicheBearbeitungszeit").IsOptional().HasColumnType("int");
            Property(x => x.Versandklasse).HasColumnName(@"Versandklasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // JTLFPID is sized varchar(50), the same size as AmazonFNSKU further down.
            Property(x => x.Jtlfpid).HasColumnName(@"JTLFPID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.FfnAktiv).HasColumnName(@"FfnAktiv").IsOptional().HasColumnType("bit");
            Property(x => x.FfnEigen).HasColumnName(@"FfnEigen").IsOptional().HasColumnType("bit");
            // ZustandSprache is a required int key member, kept separate from Zustand and
            // ZustandName above.
            Property(x => x.ZustandSprache).HasColumnName(@"ZustandSprache").IsRequired().HasColumnType("int");
            Property(x => x.ReserviertGesamt).HasColumnName(@"ReserviertGesamt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AmazonFnsku).HasColumnName(@"AmazonFNSKU").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            // Puffer is a required int key member and is a different column from Bestandspuffer.
            Property(x => x.Puffer).HasColumnName(@"Puffer").IsRequired().HasColumnType("int");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"SeriennummernVerfolgung").IsOptional().HasColumnType("bit");
            Property(x => x.MetaDescription).HasColumnName(@"MetaDescription").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
            Property(x => x.TitleTag).HasColumnName(@"TitleTag").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4000);
            Property(x => x.MetaKeywords).HasColumnName(@"MetaKeywords").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4000);
            Property(x => x.LagerbestandInVariationen).HasColumnName(@"LagerbestandInVariationen").IsOptional().HasColumnType("bit");
            // kSprache is the last key member; since key columns cannot be null, each row must
            // carry a value here for EF to materialize it.
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
        }
    }
}
