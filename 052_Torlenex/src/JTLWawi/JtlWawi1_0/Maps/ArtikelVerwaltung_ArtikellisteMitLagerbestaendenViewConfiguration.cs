/*
 * Maps the database view vArtikellisteMitLagerbestaenden to the
 * ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView entity using Entity Framework 6's fluent
 * configuration API. The parameterless constructor only supplies a default schema and passes it to
 * the schema constructor, which does all of the work. That constructor names the view, declares a
 * composite key, and then maps each property to its column name, SQL type, nullability, and length
 * or precision. An instance takes effect only once it is added to a DbModelBuilder's
 * configurations, and each instance is configured completely inside its constructor.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The generic argument ties every lambda below to the entity's properties, so a renamed or
    /// removed property fails at compile time rather than at query time.
    /// </summary>
    public class ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViewConfiguration : EntityTypeConfiguration<ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView>
    {
        /// <summary>
        /// Callers that give no schema get ArtikelVerwaltung.vArtikellisteMitLagerbestaenden as the
        /// mapped view name.
        /// </summary>
        public ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViewConfiguration()
            : this("ArtikelVerwaltung")
        {
        }
        
        /// <summary>
        /// The schema is joined to the view name with a dot and is not checked. For example, "dbo"
        /// yields dbo.vArtikellisteMitLagerbestaenden. Because C# concatenation treats null as
        /// empty, a null or empty schema yields ".vArtikellisteMitLagerbestaenden".
        /// </summary>
        public ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViewConfiguration(string schema)
        {
            // ToTable is applied to a view here. This configuration declares no insert, update or
            // delete mapping, so rows are described only as the view returns them.
            ToTable(schema + ".vArtikellisteMitLagerbestaenden");
            // The key lists exactly the properties configured below with IsRequired, and none
            // marked IsOptional. Entity Framework therefore identifies a row by the combination of
            // all these values. Two rows that agree on every one of them are treated as the same
            // entity when tracked. A property moved between required and optional should be added
            // to or removed from this list to keep that pattern.
            HasKey(x => new { x.ArtikelId, x.StuecklisteId, x.VaterArtikelId, x.ArtikelForKategorieArtikelId, x.Artikelnummer, x.Sortiernummer, x.Breite, x.Hoehe, x.Laenge, x.EinkaufspreisDurchschnittNetto, x.EinkaufspreisLetzerEinkauf, x.VerkaufspreisNetto, x.Uvp, x.Zustand, x.ZustandName, x.PreisAmazon, x.PreisEbay, x.Sonderpreis, x.Versandgewicht, x.Gewicht, x.BestandGesamt, x.BestandEigen, x.BestandImZulauf, x.BestandAufEinkaufsliste, x.BestandInAuftraegen, x.BestandVerfuegbar, x.MindestAbnahmemenge, x.Abnahmeintervall, x.BestandInAmazonAngeboten, x.Lagerfuehrungaktiv, x.IstAufPreisliste, x.IstAktiv, x.IstNeu, x.IstUeberverkaufMoeglich, x.IstBestandInVariationen, x.IstVarkombiVater, x.IstVarkombikind, x.IstMhd, x.IstCharge, x.IstFuerBestellvorschlagGesperrt, x.ShopAktiv, x.KeinBestellvorgang, x.ZustandSprache, x.ReserviertGesamt, x.Puffer, x.SeriennummernVerfolgung, x.LagerbestandInVariationen, x.Midestbestand, x.Startlager, x.Startlagerbestand, x.Ziellager, x.Ziellagerbestand });

            // Each mapping names the view column, which often differs from the property name:
            // ArtikelId reads kArtikel here. A property rename is followed by the lambda, but the
            // quoted column name must still match the view's column.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelForKategorieArtikelId).HasColumnName(@"kArtikelForKategorieArtikel").IsRequired().HasColumnType("int");
            // Artikelnummer is limited to 100 characters, below the 255 used for most other text
            // columns. It is also one of the few text columns in the key.
            Property(x => x.Artikelnummer).HasColumnName(@"Artikelnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Sortiernummer).HasColumnName(@"Sortiernummer").IsRequired().HasColumnType("int");
            // IsOptional columns such as this one may come back null and are kept out of the
            // composite key.
            Property(x => x.Artikelname).HasColumnName(@"Artikelname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Einheit).HasColumnName(@"Einheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Ean).HasColumnName(@"EAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Herkunftsland and TaricCode carry their own smaller limits of 64 and 20 characters
            // instead of the common 255.
            Property(x => x.Herkunftsland).HasColumnName(@"Herkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.UnnUmmer).HasColumnName(@"UNNUmmer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrennummer).HasColumnName(@"Gefahrennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"ISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TaricCode).HasColumnName(@"TaricCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Upc).HasColumnName(@"UPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Hersteller).HasColumnName(@"Hersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName(@"Lieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision (25, 13) allows 25 digits, 13 of them after the decimal point. That leaves
            // 12 digits before the point, so the largest value is 999999999999.9999999999999.
            Property(x => x.Breite).HasColumnName(@"Breite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName(@"Hoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Laenge).HasColumnName(@"Laenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The datetime columns are all optional, so a missing date comes back as null rather
            // than a default date.
            Property(x => x.Erstelldatum).HasColumnName(@"Erstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Bearbeitungsdatum).HasColumnName(@"Bearbeitungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Bearbeiter).HasColumnName(@"Bearbeiter").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EinkaufspreisDurchschnittNetto).HasColumnName(@"EinkaufspreisDurchschnittNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EinkaufspreisLetzerEinkauf).HasColumnName(@"EinkaufspreisLetzerEinkauf").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.DatumLetzerEinkauf).HasColumnName(@"DatumLetzerEinkauf").IsOptional().HasColumnType("datetime");
            Property(x => x.VerkaufspreisNetto).HasColumnName(@"VerkaufspreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // No HasMaxLength is given for Labels, so unlike the 255-character columns no length
            // limit is configured for it.
            Property(x => x.Labels).HasColumnName(@"Labels").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Uvp).HasColumnName(@"UVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The column name is lower-case gewinn. Precision (26, 13) gives one more integer
            // digit than the (25, 13) columns: 13 before the point and 13 after.
            Property(x => x.Gewinn).HasColumnName(@"gewinn").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.Zustand).HasColumnName(@"Zustand").IsRequired().HasColumnType("int");
            Property(x => x.ZustandName).HasColumnName(@"ZustandName").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // This is typed numeric rather than decimal. Precision (38, 8) leaves 30 digits before
            // the point and 8 after, so it keeps fewer fractional digits than the other decimal
            // columns.
            Property(x => x.GewinnInProzent).HasColumnName(@"GewinnInProzent").IsOptional().HasColumnType("numeric").HasPrecision(38, 8);
            Property(x => x.PreisAmazon).HasColumnName(@"PreisAmazon").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.PreisEbay).HasColumnName(@"PreisEbay").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Sonderpreis is mapped as int, not as a decimal like the neighbouring price columns,
            // and as a required column it is part of the key.
            Property(x => x.Sonderpreis).HasColumnName(@"Sonderpreis").IsRequired().HasColumnType("int");
            Property(x => x.GrundpreisWert).HasColumnName(@"GrundpreisWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Grundpreiseinheit).HasColumnName(@"Grundpreiseinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Masseinheit).HasColumnName(@"Masseinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Versandgewicht).HasColumnName(@"Versandgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Gewicht).HasColumnName(@"Gewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The stock quantity columns use the same (25, 13) decimal shape as the prices, so
            // fractional quantities keep up to 13 decimal places.
            Property(x => x.BestandGesamt).HasColumnName(@"BestandGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandEigen).HasColumnName(@"BestandEigen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandImZulauf).HasColumnName(@"BestandImZulauf").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandAufEinkaufsliste).HasColumnName(@"BestandAufEinkaufsliste").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandInAuftraegen).HasColumnName(@"BestandInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestandVerfuegbar).HasColumnName(@"BestandVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MindestAbnahmemenge).HasColumnName(@"MindestAbnahmemenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Abnahmeintervall).HasColumnName(@"Abnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // BestandInAmazonAngeboten is an int column, unlike the decimal stock quantities above
            // it.
            Property(x => x.BestandInAmazonAngeboten).HasColumnName(@"BestandInAmazonAngeboten").IsRequired().HasColumnType("int");
            // The char(1) flag columns are fixed-length and non-Unicode, declared through
            // IsFixedLength and IsUnicode(false), and each holds exactly one character.
            Property(x => x.Lagerfuehrungaktiv).HasColumnName(@"cLagerfuehrungaktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstAufPreisliste).HasColumnName(@"cIstAufPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstAktiv).HasColumnName(@"cIstAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstTopArtikel).HasColumnName(@"cIstTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstNeu).HasColumnName(@"cIstNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // IstStueckliste and IstStuecklistenkomponente are bit columns. Flags in this view
            // therefore arrive in several SQL shapes: char(1), bit, tinyint and int.
            Property(x => x.IstStueckliste).HasColumnName(@"IstStueckliste").IsOptional().HasColumnType("bit");
            Property(x => x.IstStuecklistenkomponente).HasColumnName(@"IstStuecklistenkomponente").IsOptional().HasColumnType("bit");
            Property(x => x.IstSeriennummer).HasColumnName(@"cIstSeriennummer").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstStueckzahlteilbar).HasColumnName(@"cIstStueckzahlteilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstUeberverkaufMoeglich).HasColumnName(@"cIstUeberverkaufMoeglich").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IstBestandInVariationen).HasColumnName(@"cIstBestandInVariationen").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // IstVarkombiVater is tinyint while IstVarkombikind right below it is int. Each
            // mapping must keep the type its view column actually has.
            Property(x => x.IstVarkombiVater).HasColumnName(@"nIstVarkombiVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstVarkombikind).HasColumnName(@"nIstVarkombikind").IsRequired().HasColumnType("int");
            Property(x => x.HatMindestbestand).HasColumnName(@"nHatMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.IstMhd).HasColumnName(@"nIstMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstCharge).HasColumnName(@"nIstCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstFuerBestellvorschlagGesperrt).HasColumnName(@"nIstFuerBestellvorschlagGesperrt").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShopAktiv).HasColumnName(@"nShopAktiv").IsRequired().HasColumnType("int");
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            // Precision (38, 13) leaves 25 digits before the point, the widest integer part among
            // these decimals, and VerkaufspreisBrutto uses the same shape.
            Property(x => x.EBayBestand).HasColumnName(@"EBayBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.VerkaufspreisBrutto).HasColumnName(@"VerkaufspreisBrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // Anmerkung, Beschreibung, Kurzbeschreibung and MetaDescription are nvarchar with no
            // configured length, like Labels.
            Property(x => x.Anmerkung).HasColumnName(@"Anmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Lieferant).HasColumnName(@"Lieferant").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // BeschaffungszeitAutomatisch is an optional tinyint, while BeschaffungszeitManuell
            // below it is an optional int.
            Property(x => x.BeschaffungszeitAutomatisch).HasColumnName(@"nBeschaffungszeitAutomatisch").IsOptional().HasColumnType("tinyint");
            Property(x => x.BeschaffungszeitManuell).HasColumnName(@"BeschaffungszeitManuell").IsOptional().HasColumnType("int");
            Property(x => x.Beschreibung).HasColumnName(@"Beschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.ErscheintAm).HasColumnName(@"ErscheintAm").IsOptional().HasColumnType("datetime");
            Property(x => x.Kurzbeschreibung).HasColumnName(@"Kurzbeschreibung").IsOptional().HasColumnType("nvarchar");
            // KeinBestellvorgang is the only tinyint here whose column name lacks the leading
            // letter seen on the other flags. It is required and therefore in the key.
            Property(x => x.KeinBestellvorgang).HasColumnName(@"KeinBestellvorgang").IsRequired().HasColumnType("tinyint");
            Property(x => x.Serie).HasColumnName(@"Serie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Steuerklasse).HasColumnName(@"Steuerklasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Warengruppe).HasColumnName(@"Warengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ZusaetzlicheBearbeitungszeit).HasColumnName(@"ZusaetzlicheBearbeitungszeit").IsOptional().HasColumnType("int");
            Property(x => x.Versandklasse).HasColumnName(@"Versandklasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Jtlfpid).HasColumnName(@"JTLFPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // FfnAktiv and FfnEigen are optional bit columns, so each can be true, false or null.
            Property(x => x.FfnAktiv).HasColumnName(@"FfnAktiv").IsOptional().HasColumnType("bit");
            Property(x => x.FfnEigen).HasColumnName(@"FfnEigen").IsOptional().HasColumnType("bit");
            // ZustandSprache is a required int and belongs to the key together with Zustand and
            // ZustandName.
            Property(x => x.ZustandSprache).HasColumnName(@"ZustandSprache").IsRequired().HasColumnType("int");
            Property(x => x.ReserviertGesamt).HasColumnName(@"ReserviertGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AmazonFnsku).HasColumnName(@"AmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // Puffer and nSeriennummernVerfolgung are required, so both are part of the key.
            Property(x => x.Puffer).HasColumnName(@"Puffer").IsRequired().HasColumnType("int");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            Property(x => x.MetaDescription).HasColumnName(@"MetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.TitleTag).HasColumnName(@"TitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaKeywords).HasColumnName(@"MetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This char(1) column is required and in the key, unlike the optional char(1) flags
            // such as cIstSeriennummer.
            Property(x => x.LagerbestandInVariationen).HasColumnName(@"cLagerbestandInVariationen").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // Midestbestand reads column nMidestbestand as a required (25, 13) decimal and is
            // therefore part of the composite key.
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The last four columns are lower-case in the view: startlager, startlagerbestand,
            // ziellager and ziellagerbestand. All four are required key members, with the two
            // lager columns as int and the two bestand columns as (25, 13) decimals.
            Property(x => x.Startlager).HasColumnName(@"startlager").IsRequired().HasColumnType("int");
            Property(x => x.Startlagerbestand).HasColumnName(@"startlagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Ziellager).HasColumnName(@"ziellager").IsRequired().HasColumnType("int");
            Property(x => x.Ziellagerbestand).HasColumnName(@"ziellagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
