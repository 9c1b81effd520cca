/*
 * Maps the entity ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView onto the database view
 * vArtikellisteMitLagerbestaenden for Entity Framework 6 code-first. The class is an
 * EntityTypeConfiguration, so all of its work happens in the constructor. The constructor names
 * the view under a chosen schema and declares a composite key. It then binds properties to column
 * names, SQL types, nullability and size or precision. None of this runs on its own: the settings
 * take effect only when an instance is registered with a DbModelBuilder while the context builds
 * its model.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Holds no state of its own; every mapping call below is recorded by the
    /// EntityTypeConfiguration base, so callers only construct it with the wanted schema.
    /// </summary>
    public class ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViewConfiguration
            : EntityTypeConfiguration<ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView>
    {
        /// <summary>
        /// Chains to the schema constructor, so both constructors run the same mapping. The default
        /// yields the name "ArtikelVerwaltung.vArtikellisteMitLagerbestaenden".
        /// </summary>
        public ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViewConfiguration()
            : this("ArtikelVerwaltung")
        {
        }

        /// <summary>
        /// The schema is used only to build the view name, by plain concatenation with no check. A
        /// null or empty schema gives ".vArtikellisteMitLagerbestaenden", since C# concatenation
        /// treats null as an empty string.
        /// </summary>
        public ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViewConfiguration(string schema)
        {
            // EF splits a dotted name into schema and object name. For example,
            // "ArtikelVerwaltung" + ".vArtikellisteMitLagerbestaenden" maps to schema
            // ArtikelVerwaltung and object vArtikellisteMitLagerbestaenden, which EF handles like
            // a table.
            ToTable(schema + ".vArtikellisteMitLagerbestaenden");
            // EF needs a key for every entity type, and here the key is the tuple of exactly the
            // columns configured as required below. That covers IDs, Artikelnummer, prices,
            // dimensions, stock figures and flags alike, and leaves out every IsOptional column.
            // Within one context, EF treats rows equal in all these columns as one entity, so such
            // duplicates collapse into a single object. Because stock and price figures are key
            // members, a reloaded row whose stock changed has a different key and is a different
            // entity, not an update of the earlier one.
            HasKey(x => new { x.ArtikelId, x.StuecklisteId, x.VaterArtikelId, x.ArtikelForKategorieArtikelId, x.Artikelnummer, x.Sortiernummer, x.Breite, x.Hoehe, x.Laenge, x.EinkaufspreisDurchschnittNetto, x.EinkaufspreisLetzerEinkauf, x.VerkaufspreisNetto, x.Uvp, x.Zustand, x.ZustandName, x.PreisAmazon, x.PreisEbay, x.Sonderpreis, x.Versandgewicht, x.Gewicht, x.BestandGesamt, x.BestandEigen, x.BestandImZulauf, x.BestandAufEinkaufsliste, x.BestandInAuftraegen, x.BestandVerfuegbar, x.MindestAbnahmemenge, x.Abnahmeintervall, x.BestandInAmazonAngeboten, x.Lagerfuehrungaktiv, x.IstAufPreisliste, x.IstAktiv, x.IstNeu, x.IstUeberverkaufMoeglich, x.IstVarkombiVater, x.IstVarkombikind, x.IstMhd, x.IstCharge, x.IstFuerBestellvorschlagGesperrt, x.ShopAktiv, x.KeinBestellvorgang, x.ZustandSprache, x.ReserviertGesamt, x.Puffer, x.SeriennummernVerfolgung, x.Midestbestand, x.FirmaId, x.Startlager, x.Ziellager });

            // The k-prefixed columns (kArtikel through kArtikelForKategorieArtikel, and later
            // kFirma) map to properties ending in Id. HasColumnName must match the view's column
            // name exactly, because it differs from the property name.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired();
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").HasColumnType("int").IsRequired();
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").HasColumnType("int").IsRequired();
            Property(x => x.ArtikelForKategorieArtikelId).HasColumnName(@"kArtikelForKategorieArtikel").HasColumnType("int").IsRequired();
            // Artikelnummer and ZustandName are the string members of the key; both are required
            // and carry a maximum length (100 and 50).
            Property(x => x.Artikelnummer).HasColumnName(@"Artikelnummer").HasColumnType("nvarchar").IsRequired().HasMaxLength(100);
            Property(x => x.Sortiernummer).HasColumnName(@"Sortiernummer").HasColumnType("int").IsRequired();
            // From here the optional strings carry only a maximum length: mostly 255, but 64 for
            // Herkunftsland and 20 for TaricCode. These lengths describe the column to the model
            // and to query parameters built against it; reading rows does not check them.
            Property(x => x.Artikelname).HasColumnName(@"Artikelname").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Einheit).HasColumnName(@"Einheit").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Ean).HasColumnName(@"EAN").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Herkunftsland).HasColumnName(@"Herkunftsland").HasColumnType("nvarchar").IsOptional().HasMaxLength(64);
            Property(x => x.UnnUmmer).HasColumnName(@"UNNUmmer").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Han).HasColumnName(@"cHAN").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Gefahrennummer).HasColumnName(@"Gefahrennummer").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"ISBN").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"ASIN").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.TaricCode).HasColumnName(@"TaricCode").HasColumnType("nvarchar").IsOptional().HasMaxLength(20);
            Property(x => x.Upc).HasColumnName(@"UPC").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Hersteller).HasColumnName(@"Hersteller").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName(@"Lieferstatus").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            // decimal(25,13) leaves 25 − 13 = 12 digits before the point and 13 after, so the
            // largest value it describes is 999,999,999,999.9999999999999. The same facet recurs
            // for the other prices, weights and stock figures.
            Property(x => x.Breite).HasColumnName(@"Breite").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName(@"Hoehe").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.Laenge).HasColumnName(@"Laenge").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            // Erstelldatum, Bearbeitungsdatum, and later DatumLetzerEinkauf and ErscheintAm, are
            // optional datetime columns, not datetime2, and none of them is in the key.
            Property(x => x.Erstelldatum).HasColumnName(@"Erstelldatum").HasColumnType("datetime").IsOptional();
            Property(x => x.Bearbeitungsdatum).HasColumnName(@"Bearbeitungsdatum").HasColumnType("datetime").IsOptional();
            Property(x => x.Bearbeiter).HasColumnName(@"Bearbeiter").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.EinkaufspreisDurchschnittNetto).HasColumnName(@"EinkaufspreisDurchschnittNetto").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.EinkaufspreisLetzerEinkauf).HasColumnName(@"EinkaufspreisLetzerEinkauf").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.DatumLetzerEinkauf).HasColumnName(@"DatumLetzerEinkauf").HasColumnType("datetime").IsOptional();
            Property(x => x.VerkaufspreisNetto).HasColumnName(@"VerkaufspreisNetto").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            // Without HasMaxLength, EF treats Labels as nvarchar(max). Anmerkung, Beschreibung,
            // Kurzbeschreibung and MetaDescription are configured the same way.
            Property(x => x.Labels).HasColumnName(@"Labels").HasColumnType("nvarchar").IsOptional();
            Property(x => x.Uvp).HasColumnName(@"UVP").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            // Gewinn uses precision 26 with scale 13, giving 13 digits before the point, one more
            // than the 25,13 columns. Being optional, it stays outside the key.
            Property(x => x.Gewinn).HasColumnName(@"gewinn").HasColumnType("decimal").IsOptional().HasPrecision(26, 13);
            Property(x => x.Zustand).HasColumnName(@"Zustand").HasColumnType("int").IsRequired();
            Property(x => x.ZustandName).HasColumnName(@"ZustandName").HasColumnType("nvarchar").IsRequired().HasMaxLength(50);
            // numeric is the same type as decimal in SQL Server. Precision 38 with scale 8 gives
            // 30 integer digits, a wider range than the other amounts but with fewer fractional
            // digits.
            Property(x => x.GewinnInProzent).HasColumnName(@"GewinnInProzent").HasColumnType("numeric").IsOptional().HasPrecision(38, 8);
            Property(x => x.PreisAmazon).HasColumnName(@"PreisAmazon").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.PreisEbay).HasColumnName(@"PreisEbay").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.Sonderpreis).HasColumnName(@"Sonderpreis").HasColumnType("int").IsRequired();
            Property(x => x.GrundpreisWert).HasColumnName(@"GrundpreisWert").HasColumnType("decimal").IsOptional().HasPrecision(25, 13);
            Property(x => x.Grundpreiseinheit).HasColumnName(@"Grundpreiseinheit").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Masseinheit).HasColumnName(@"Masseinheit").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Versandgewicht).HasColumnName(@"Versandgewicht").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.Gewicht).HasColumnName(@"Gewicht").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            // All six Bestand columns are required decimal(25,13) and sit in the key, as do
            // ReserviertGesamt and nMidestbestand further down.
            Property(x => x.BestandGesamt).HasColumnName(@"BestandGesamt").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.BestandEigen).HasColumnName(@"BestandEigen").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.BestandImZulauf).HasColumnName(@"BestandImZulauf").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.BestandAufEinkaufsliste).HasColumnName(@"BestandAufEinkaufsliste").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.BestandInAuftraegen).HasColumnName(@"BestandInAuftraegen").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.BestandVerfuegbar).HasColumnName(@"BestandVerfuegbar").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.MindestAbnahmemenge).HasColumnName(@"MindestAbnahmemenge").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.Abnahmeintervall).HasColumnName(@"Abnahmeintervall").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.BestandInAmazonAngeboten).HasColumnName(@"BestandInAmazonAngeboten").HasColumnType("int").IsRequired();
            // The c-prefixed flags are char(1) columns. IsUnicode(false) and IsFixedLength make EF
            // type them as fixed non-Unicode char rather than nvarchar, which decides how
            // parameters compared against them are typed. The required ones are key members;
            // optional ones such as cIstTopArtikel are not.
            Property(x => x.Lagerfuehrungaktiv).HasColumnName(@"cLagerfuehrungaktiv").HasColumnType("char").IsRequired().IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.IstAufPreisliste).HasColumnName(@"cIstAufPreisliste").HasColumnType("char").IsRequired().IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.IstAktiv).HasColumnName(@"cIstAktiv").HasColumnType("char").IsRequired().IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.IstTopArtikel).HasColumnName(@"cIstTopArtikel").HasColumnType("char").IsOptional().IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.IstNeu).HasColumnName(@"cIstNeu").HasColumnType("char").IsRequired().IsFixedLength().IsUnicode(false).HasMaxLength(1);
            // Flags here use three column types (bit, char(1), and n-prefixed tinyint or int), so
            // each property's CLR type has to fit its own column rather than one common flag type.
            Property(x => x.IstStueckliste).HasColumnName(@"IstStueckliste").HasColumnType("bit").IsOptional();
            Property(x => x.IstStuecklistenkomponente).HasColumnName(@"IstStuecklistenkomponente").HasColumnType("bit").IsOptional();
            Property(x => x.IstSeriennummer).HasColumnName(@"cIstSeriennummer").HasColumnType("char").IsOptional().IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.IstStueckzahlteilbar).HasColumnName(@"cIstStueckzahlteilbar").HasColumnType("char").IsOptional().IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.IstUeberverkaufMoeglich).HasColumnName(@"cIstUeberverkaufMoeglich").HasColumnType("char").IsRequired().IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.IstVarkombiVater).HasColumnName(@"nIstVarkombiVater").HasColumnType("tinyint").IsRequired();
            // nIstVarkombikind is int while nIstVarkombiVater is tinyint, so these two related
            // flags need different property types.
            Property(x => x.IstVarkombikind).HasColumnName(@"nIstVarkombikind").HasColumnType("int").IsRequired();
            Property(x => x.HatMindestbestand).HasColumnName(@"nHatMindestbestand").HasColumnType("tinyint").IsOptional();
            Property(x => x.IstMhd).HasColumnName(@"nIstMHD").HasColumnType("tinyint").IsRequired();
            Property(x => x.IstCharge).HasColumnName(@"nIstCharge").HasColumnType("tinyint").IsRequired();
            Property(x => x.IstFuerBestellvorschlagGesperrt).HasColumnName(@"nIstFuerBestellvorschlagGesperrt").HasColumnType("tinyint").IsRequired();
            Property(x => x.ShopAktiv).HasColumnName(@"nShopAktiv").HasColumnType("int").IsRequired();
            Property(x => x.Vpe).HasColumnName(@"nVPE").HasColumnType("tinyint").IsOptional();
            // EBayBestand and VerkaufspreisBrutto use precision 38 with scale 13, giving 25
            // integer digits. Both are optional and therefore outside the key.
            Property(x => x.EBayBestand).HasColumnName(@"EBayBestand").HasColumnType("decimal").IsOptional().HasPrecision(38, 13);
            Property(x => x.VerkaufspreisBrutto).HasColumnName(@"VerkaufspreisBrutto").HasColumnType("decimal").IsOptional().HasPrecision(38, 13);
            Property(x => x.Anmerkung).HasColumnName(@"Anmerkung").HasColumnType("nvarchar").IsOptional();
            Property(x => x.Lieferant).HasColumnName(@"Lieferant").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.BeschaffungszeitAutomatisch).HasColumnName(@"nBeschaffungszeitAutomatisch").HasColumnType("tinyint").IsOptional();
            Property(x => x.BeschaffungszeitManuell).HasColumnName(@"BeschaffungszeitManuell").HasColumnType("int").IsOptional();
            Property(x => x.Beschreibung).HasColumnName(@"Beschreibung").HasColumnType("nvarchar").IsOptional();
            Property(x => x.ErscheintAm).HasColumnName(@"ErscheintAm").HasColumnType("datetime").IsOptional();
            Property(x => x.Kurzbeschreibung).HasColumnName(@"Kurzbeschreibung").HasColumnType("nvarchar").IsOptional();
            Property(x => x.KeinBestellvorgang).HasColumnName(@"KeinBestellvorgang").HasColumnType("tinyint").IsRequired();
            Property(x => x.Serie).HasColumnName(@"Serie").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Steuerklasse).HasColumnName(@"Steuerklasse").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Warengruppe).HasColumnName(@"Warengruppe").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.ZusaetzlicheBearbeitungszeit).HasColumnName(@"ZusaetzlicheBearbeitungszeit").HasColumnType("int").IsOptional();
            Property(x => x.Versandklasse).HasColumnName(@"Versandklasse").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.Jtlfpid).HasColumnName(@"JTLFPID").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.FfnAktiv).HasColumnName(@"FfnAktiv").HasColumnType("bit").IsOptional();
            Property(x => x.FfnEigen).HasColumnName(@"FfnEigen").HasColumnType("bit").IsOptional();
            Property(x => x.ZustandSprache).HasColumnName(@"ZustandSprache").HasColumnType("int").IsRequired();
            Property(x => x.ReserviertGesamt).HasColumnName(@"ReserviertGesamt").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.AmazonFnsku).HasColumnName(@"AmazonFNSKU").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.Puffer).HasColumnName(@"Puffer").HasColumnType("int").IsRequired();
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").HasColumnType("tinyint").IsRequired();
            Property(x => x.MetaDescription).HasColumnName(@"MetaDescription").HasColumnType("nvarchar").IsOptional();
            Property(x => x.TitleTag).HasColumnName(@"TitleTag").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.MetaKeywords).HasColumnName(@"MetaKeywords").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            // The property keeps the column's spelling, Midestbestand. It is required
            // decimal(25,13) and part of the key.
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.FirmaId).HasColumnName(@"kFirma").HasColumnType("int").IsRequired();
            // startlager and ziellager are required int key members, so rows that differ only in
            // these two columns remain distinct entities. Their stock figures, by contrast, are
            // optional and outside the key.
            Property(x => x.Startlager).HasColumnName(@"startlager").HasColumnType("int").IsRequired();
            // decimal(28,14) gives 14 digits on each side of the point, for both startlagerbestand
            // and ziellagerbestand.
            Property(x => x.Startlagerbestand).HasColumnName(@"startlagerbestand").HasColumnType("decimal").IsOptional().HasPrecision(28, 14);
            Property(x => x.Ziellager).HasColumnName(@"ziellager").HasColumnType("int").IsRequired();
            Property(x => x.Ziellagerbestand).HasColumnName(@"ziellagerbestand").HasColumnType("decimal").IsOptional().HasPrecision(28, 14);
        }
    }
}
