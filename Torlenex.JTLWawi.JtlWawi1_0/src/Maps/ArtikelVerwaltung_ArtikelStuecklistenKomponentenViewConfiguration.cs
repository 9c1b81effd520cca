/*
 * Maps the entity ArtikelVerwaltung_ArtikelStuecklistenKomponentenView onto the database view
 * vArtikelStuecklistenKomponenten for Entity Framework 6 Code First. The constructor that takes a
 * schema does all the mapping: it names the view, declares a composite key, then binds each entity
 * property to a column with its SQL type, precision, length and nullability. The parameterless
 * constructor only supplies a default schema and delegates, so both paths produce the same
 * mapping. The entity class must expose every property referenced here with a CLR type compatible
 * with the stated column type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{

	using System.ComponentModel.DataAnnotations.Schema;
		using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Deriving from EntityTypeConfiguration&lt;T&gt; keeps the mapping outside the context class;
	/// it takes effect only once an instance is added to a DbModelBuilder's Configurations
	/// collection.
	/// </summary>
	public class ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration : EntityTypeConfiguration<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView>
    {
	    /// <summary>
	    /// The default schema is ArtikelVerwaltung, so the view resolves to
	    /// ArtikelVerwaltung.vArtikelStuecklistenKomponenten; the body stays empty because the
	    /// chained constructor does the work.
	    /// </summary>
	    public ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration() : this(@"ArtikelVerwaltung")
        {
        }
        /// <summary>
        /// Taking the schema as an argument lets the same mapping target a view of the same name
        /// and shape in another schema; the string is used as given, without any check.
        /// </summary>
        public ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration(string schema)
        {
			// EF6 reads the part before the dot as the schema and the rest as the object name, so
			// a schema argument of Lager yields Lager.vArtikelStuecklistenKomponenten. EF queries
			// the view as if it were a table.
			ToTable(schema + @".vArtikelStuecklistenKomponenten");

            // EF6 needs a key for every entity, and this composite uses exactly the properties
            // mapped below as required; no optional column takes part, because a key value cannot
            // be null. Within one context, rows that agree on all these values are treated as the
            // same entity. Two view rows that differ only in optional columns such as Artikelname
            // therefore come back as one object. Keep this list in step with the IsRequired calls
            // when changing either.
            HasKey(x => new { x.VaterStuecklisteId, x.Anzahl, x.ArtikelId, x.StuecklisteId, x.VaterArtikelId, x.ArtikelForKategorieArtikelId, x.Artikelnummer, x.Sortiernummer, x.Breite, x.Hoehe, x.Laenge, x.EinkaufspreisDurchschnittNetto, x.EinkaufspreisLetzerEinkauf, x.VerkaufspreisNetto, x.Uvp, x.Zustand, x.ZustandName, x.PreisAmazon, x.PreisEbay, x.Sonderpreis, x.Versandgewicht, x.Gewicht, x.BestandGesamt, x.BestandEigen, x.BestandImZulauf, x.BestandAufEinkaufsliste, x.BestandInAuftraegen, x.BestandVerfuegbar, x.MindestAbnahmemenge, x.Abnahmeintervall, x.BestandInAmazonAngeboten, x.Lagerfuehrungaktiv, x.IstAufPreisliste, x.IstAktiv, x.IstNeu, x.IstUeberverkaufMoeglich, x.IstVarkombiVater, x.IstVarkombikind, x.IstMhd, x.IstCharge, x.IstFuerBestellvorschlagGesperrt, x.ShopAktiv, x.KeinBestellvorgang, x.ZustandSprache, x.ReserviertGesamt, x.Puffer, x.SeriennummernVerfolgung, x.Midestbestand, x.FirmaId });
            // Renaming a C# property is harmless as long as HasColumnName still names the view's
            // column; a wrong column string compiles and only fails when EF runs the SQL.
            Property(x => x.VaterStuecklisteId).HasColumnName(@"kVaterStueckliste").HasColumnType("int").IsRequired();
            // decimal(25,13) allows 12 digits before the point and 13 after, so 2.5 fits but 10^12
            // does not. The same precision is reused for most dimensions, prices, weights and
            // stock figures below.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired();
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").HasColumnType("int").IsRequired();
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").HasColumnType("int").IsRequired();
            Property(x => x.ArtikelForKategorieArtikelId).HasColumnName(@"kArtikelForKategorieArtikel").HasColumnType("int").IsRequired();
            // Artikelnummer is the only string in the key; its 100-character limit feeds EF's
            // length validation and the size of the string parameters EF generates.
            Property(x => x.Artikelnummer).HasColumnName(@"Artikelnummer").HasColumnType("nvarchar").HasMaxLength(100).IsRequired();
            Property(x => x.Sortiernummer).HasColumnName(@"Sortiernummer").HasColumnType("int").IsRequired();
            // Optional columns like this one map to nullable properties and stay out of the key.
            // String limits vary: mostly 255, but 64 for Herkunftsland and 20 for TaricCode.
            Property(x => x.Artikelname).HasColumnName(@"Artikelname").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Einheit).HasColumnName(@"Einheit").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Ean).HasColumnName(@"EAN").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Herkunftsland).HasColumnName(@"Herkunftsland").HasColumnType("nvarchar").HasMaxLength(64).IsOptional();
            Property(x => x.UnnUmmer).HasColumnName(@"UNNUmmer").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Han).HasColumnName(@"cHAN").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Gefahrennummer).HasColumnName(@"Gefahrennummer").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Isbn).HasColumnName(@"ISBN").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Asin).HasColumnName(@"ASIN").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.TaricCode).HasColumnName(@"TaricCode").HasColumnType("nvarchar").HasMaxLength(20).IsOptional();
            Property(x => x.Upc).HasColumnName(@"UPC").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Hersteller).HasColumnName(@"Hersteller").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Lieferstatus).HasColumnName(@"Lieferstatus").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Breite).HasColumnName(@"Breite").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.Hoehe).HasColumnName(@"Hoehe").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.Laenge).HasColumnName(@"Laenge").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            // The datetime columns are all optional, so their entity properties need to be
            // DateTime?.
            Property(x => x.Erstelldatum).HasColumnName(@"Erstelldatum").HasColumnType("datetime").IsOptional();
            Property(x => x.Bearbeitungsdatum).HasColumnName(@"Bearbeitungsdatum").HasColumnType("datetime").IsOptional();
            Property(x => x.Bearbeiter).HasColumnName(@"Bearbeiter").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.EinkaufspreisDurchschnittNetto).HasColumnName(@"EinkaufspreisDurchschnittNetto").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.EinkaufspreisLetzerEinkauf).HasColumnName(@"EinkaufspreisLetzerEinkauf").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.DatumLetzerEinkauf).HasColumnName(@"DatumLetzerEinkauf").HasColumnType("datetime").IsOptional();
            Property(x => x.VerkaufspreisNetto).HasColumnName(@"VerkaufspreisNetto").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            // Labels has a column type but no HasMaxLength, unlike its 255-character neighbours,
            // so EF sets no length limit for it. The same holds for Anmerkung, Beschreibung,
            // Kurzbeschreibung and MetaDescription.
            Property(x => x.Labels).HasColumnName(@"Labels").HasColumnType("nvarchar").IsOptional();
            Property(x => x.Uvp).HasColumnName(@"UVP").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            // Gewinn uses precision 26 rather than 25, which leaves 13 digits before the point,
            // and unlike the surrounding price columns it is optional.
            Property(x => x.Gewinn).HasColumnName(@"gewinn").HasColumnType("decimal").HasPrecision(26, 13).IsOptional();
            Property(x => x.Zustand).HasColumnName(@"Zustand").HasColumnType("int").IsRequired();
            Property(x => x.ZustandName).HasColumnName(@"ZustandName").HasColumnType("nvarchar").HasMaxLength(50).IsRequired();
            // numeric(38,8) keeps 8 fractional and 30 integer digits; SQL Server treats numeric
            // and decimal as the same type, so a decimal? property fits.
            Property(x => x.GewinnInProzent).HasColumnName(@"GewinnInProzent").HasColumnType("numeric").HasPrecision(38, 8).IsOptional();
            Property(x => x.PreisAmazon).HasColumnName(@"PreisAmazon").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.PreisEbay).HasColumnName(@"PreisEbay").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.Sonderpreis).HasColumnName(@"Sonderpreis").HasColumnType("int").IsRequired();
            Property(x => x.GrundpreisWert).HasColumnName(@"GrundpreisWert").HasColumnType("decimal").HasPrecision(25, 13).IsOptional();
            Property(x => x.Grundpreiseinheit).HasColumnName(@"Grundpreiseinheit").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Masseinheit).HasColumnName(@"Masseinheit").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Versandgewicht).HasColumnName(@"Versandgewicht").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.Gewicht).HasColumnName(@"Gewicht").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.BestandGesamt).HasColumnName(@"BestandGesamt").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.BestandEigen).HasColumnName(@"BestandEigen").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.BestandImZulauf).HasColumnName(@"BestandImZulauf").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.BestandAufEinkaufsliste).HasColumnName(@"BestandAufEinkaufsliste").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.BestandInAuftraegen).HasColumnName(@"BestandInAuftraegen").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.BestandVerfuegbar).HasColumnName(@"BestandVerfuegbar").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.MindestAbnahmemenge).HasColumnName(@"MindestAbnahmemenge").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.Abnahmeintervall).HasColumnName(@"Abnahmeintervall").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.BestandInAmazonAngeboten).HasColumnName(@"BestandInAmazonAngeboten").HasColumnType("int").IsRequired();
            // The c-prefixed flags are char(1) columns without Unicode. IsUnicode(false) together
            // with IsFixedLength makes EF treat them as char rather than nchar, and the entity
            // reads them as strings, not booleans.
            Property(x => x.Lagerfuehrungaktiv).HasColumnName(@"cLagerfuehrungaktiv").HasColumnType("char").IsUnicode(false).HasMaxLength(1).IsFixedLength().IsRequired();
            Property(x => x.IstAufPreisliste).HasColumnName(@"cIstAufPreisliste").HasColumnType("char").IsUnicode(false).HasMaxLength(1).IsFixedLength().IsRequired();
            Property(x => x.IstAktiv).HasColumnName(@"cIstAktiv").HasColumnType("char").IsUnicode(false).HasMaxLength(1).IsFixedLength().IsRequired();
            // IstTopArtikel has the same char(1) shape but is optional, so it is not part of the
            // key; the same applies to IstSeriennummer and IstStueckzahlteilbar.
            Property(x => x.IstTopArtikel).HasColumnName(@"cIstTopArtikel").HasColumnType("char").IsUnicode(false).HasMaxLength(1).IsFixedLength().IsOptional();
            Property(x => x.IstNeu).HasColumnName(@"cIstNeu").HasColumnType("char").IsUnicode(false).HasMaxLength(1).IsFixedLength().IsRequired();
            // The flags in this view come in three storage shapes (char(1), bit, and tinyint or
            // int). Each property must use the matching CLR type: bool? for these optional bit
            // columns, byte for tinyint, int for int.
            Property(x => x.IstStueckliste).HasColumnName(@"IstStueckliste").HasColumnType("bit").IsOptional();
            Property(x => x.IstStuecklistenkomponente).HasColumnName(@"IstStuecklistenkomponente").HasColumnType("bit").IsOptional();
            Property(x => x.IstSeriennummer).HasColumnName(@"cIstSeriennummer").HasColumnType("char").IsUnicode(false).HasMaxLength(1).IsFixedLength().IsOptional();
            Property(x => x.IstStueckzahlteilbar).HasColumnName(@"cIstStueckzahlteilbar").HasColumnType("char").IsUnicode(false).HasMaxLength(1).IsFixedLength().IsOptional();
            Property(x => x.IstUeberverkaufMoeglich).HasColumnName(@"cIstUeberverkaufMoeglich").HasColumnType("char").IsUnicode(false).HasMaxLength(1).IsFixedLength().IsRequired();
            // IstVarkombiVater is tinyint but IstVarkombikind is int, so their properties differ
            // (byte versus int) even though the two are paired.
            Property(x => x.IstVarkombiVater).HasColumnName(@"nIstVarkombiVater").HasColumnType("tinyint").IsRequired();
            Property(x => x.IstVarkombikind).HasColumnName(@"nIstVarkombikind").HasColumnType("int").IsRequired();
            Property(x => x.HatMindestbestand).HasColumnName(@"nHatMindestbestand").HasColumnType("tinyint").IsOptional();
            Property(x => x.IstMhd).HasColumnName(@"nIstMHD").HasColumnType("tinyint").IsRequired();
            Property(x => x.IstCharge).HasColumnName(@"nIstCharge").HasColumnType("tinyint").IsRequired();
            Property(x => x.IstFuerBestellvorschlagGesperrt).HasColumnName(@"nIstFuerBestellvorschlagGesperrt").HasColumnType("tinyint").IsRequired();
            Property(x => x.ShopAktiv).HasColumnName(@"nShopAktiv").HasColumnType("int").IsRequired();
            Property(x => x.Vpe).HasColumnName(@"nVPE").HasColumnType("tinyint").IsOptional();
            // decimal(38,13) leaves 25 integer digits, wider than the (25,13) columns; EBayBestand
            // and VerkaufspreisBrutto are both optional.
            Property(x => x.EBayBestand).HasColumnName(@"EBayBestand").HasColumnType("decimal").HasPrecision(38, 13).IsOptional();
            Property(x => x.VerkaufspreisBrutto).HasColumnName(@"VerkaufspreisBrutto").HasColumnType("decimal").HasPrecision(38, 13).IsOptional();
            Property(x => x.Anmerkung).HasColumnName(@"Anmerkung").HasColumnType("nvarchar").IsOptional();
            Property(x => x.Lieferant).HasColumnName(@"Lieferant").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.BeschaffungszeitAutomatisch).HasColumnName(@"nBeschaffungszeitAutomatisch").HasColumnType("tinyint").IsOptional();
            Property(x => x.BeschaffungszeitManuell).HasColumnName(@"BeschaffungszeitManuell").HasColumnType("int").IsOptional();
            Property(x => x.Beschreibung).HasColumnName(@"Beschreibung").HasColumnType("nvarchar").IsOptional();
            Property(x => x.ErscheintAm).HasColumnName(@"ErscheintAm").HasColumnType("datetime").IsOptional();
            Property(x => x.Kurzbeschreibung).HasColumnName(@"Kurzbeschreibung").HasColumnType("nvarchar").IsOptional();
            Property(x => x.KeinBestellvorgang).HasColumnName(@"KeinBestellvorgang").HasColumnType("tinyint").IsRequired();
            Property(x => x.Serie).HasColumnName(@"Serie").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Steuerklasse).HasColumnName(@"Steuerklasse").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Warengruppe).HasColumnName(@"Warengruppe").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.ZusaetzlicheBearbeitungszeit).HasColumnName(@"ZusaetzlicheBearbeitungszeit").HasColumnType("int").IsOptional();
            Property(x => x.Versandklasse).HasColumnName(@"Versandklasse").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.Jtlfpid).HasColumnName(@"JTLFPID").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            // FfnAktiv and FfnEigen are nullable bit columns, so a null from the view has to
            // surface as null, not false.
            Property(x => x.FfnAktiv).HasColumnName(@"FfnAktiv").HasColumnType("bit").IsOptional();
            Property(x => x.FfnEigen).HasColumnName(@"FfnEigen").HasColumnType("bit").IsOptional();
            Property(x => x.ZustandSprache).HasColumnName(@"ZustandSprache").HasColumnType("int").IsRequired();
            Property(x => x.ReserviertGesamt).HasColumnName(@"ReserviertGesamt").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            Property(x => x.AmazonFnsku).HasColumnName(@"AmazonFNSKU").HasColumnType("nvarchar").HasMaxLength(50).IsOptional();
            Property(x => x.Puffer).HasColumnName(@"Puffer").HasColumnType("int").IsRequired();
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").HasColumnType("tinyint").IsRequired();
            Property(x => x.MetaDescription).HasColumnName(@"MetaDescription").HasColumnType("nvarchar").IsOptional();
            Property(x => x.TitleTag).HasColumnName(@"TitleTag").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            Property(x => x.MetaKeywords).HasColumnName(@"MetaKeywords").HasColumnType("nvarchar").HasMaxLength(255).IsOptional();
            // The property and column names Midestbestand and nMidestbestand must match the entity
            // and the view exactly as spelled. The column is required, so it is also a key member.
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").HasColumnType("decimal").HasPrecision(25, 13).IsRequired();
            // FirmaId is the last mapped column and the last key member. EF selects only mapped
            // columns, so any extra column in the view is ignored. An entity property left
            // unmapped here would be expected by convention under its own name.
            Property(x => x.FirmaId).HasColumnName(@"kFirma").HasColumnType("int").IsRequired();
        }
    }
}
