/*
 * Maps an entity type onto the database view vArtikelStuecklistenKomponenten for Entity Framework
 * 6 Code First, so that LINQ queries over that entity become SQL against the view. The
 * parameterless constructor passes a fixed schema to the schema constructor. That constructor
 * names the view, declares a composite key and binds each property to its column name, SQL type,
 * nullability, length and precision. The only value computed at run time is the schema prefix.
 * Entity Framework reads these settings when it builds its model.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	
	/// <summary>
	/// vArtikelStuecklistenKomponenten Configuration.
	/// </summary>
	public class ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration : EntityTypeConfiguration<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView>
	{
		/// <summary>
		/// Falls back to the "ArtikelVerwaltung" schema, so the mapped name becomes
		/// "ArtikelVerwaltung.vArtikelStuecklistenKomponenten".
		/// </summary>
		public ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration() 
			: this("ArtikelVerwaltung")
		{
		}
	
		/// <summary>
		/// The schema string is joined to the view name with no check. By C# concatenation rules, a
		/// null schema gives ".vArtikelStuecklistenKomponenten", which names a different object
		/// than intended.
		/// </summary>
		public ArtikelVerwaltung_ArtikelStuecklistenKomponentenViewConfiguration(string schema)
		{
		    // Entity Framework 6 splits a dotted name at the dot into schema and object name. For
		    // example, "Lager.vArtikelStuecklistenKomponenten" targets the view in schema "Lager".
		    ToTable(schema + ".vArtikelStuecklistenKomponenten");
			// The composite key is made of exactly the properties that are mapped with IsRequired
			// below, and of none of the optional ones. In tracking queries, rows that agree in
			// every one of these values resolve to the same entity instance. Removing members from
			// this key can therefore make distinct view rows collapse into one object. Any
			// property added here should also stay required.
			HasKey(x => new { x.VaterStuecklisteId, x.Anzahl, x.ArtikelId, x.StuecklisteId, x.VaterArtikelId, x.ArtikelForKategorieArtikelId, x.Artikelnummer, x.Sortiernummer, x.Breite, x.Hoehe, x.Laenge, x.EinkaufspreisDurchschnittNetto, x.EinkaufspreisLetzerEinkauf, x.VerkaufspreisNetto, x.Uvp, x.Zustand, x.ZustandName, x.PreisAmazon, x.PreisEbay, x.Sonderpreis, x.Versandgewicht, x.Gewicht, x.BestandGesamt, x.BestandEigen, x.BestandImZulauf, x.BestandAufEinkaufsliste, x.BestandInAuftraegen, x.BestandVerfuegbar, x.Bestandspuffer, x.MindestAbnahmemenge, x.Abnahmeintervall, x.BestandInAmazonAngeboten, x.VerkaufspreisBrutto, x.ZustandSprache, x.ReserviertGesamt, x.Puffer, x.SpracheId });
			// Column names are given explicitly because they often differ from the property names.
			// Here the property VaterStuecklisteId reads the column kVaterStueckliste.
			Property(x => x.VaterStuecklisteId).HasColumnName(@"kVaterStueckliste").HasColumnType("int").IsRequired();
			// decimal(28,14) keeps 14 digits before and 14 after the decimal point. A quantity of
			// 2.5 is therefore carried as 2.50000000000000. The other 28,14 decimals below use the
			// same facets.
			Property(x => x.Anzahl).HasColumnName(@"fAnzahl").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired();
			Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").HasColumnType("int").IsRequired();
			Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").HasColumnType("int").IsRequired();
			Property(x => x.ArtikelForKategorieArtikelId).HasColumnName(@"kArtikelForKategorieArtikel").HasColumnType("int").IsRequired();
			// IsUnicode(false) together with varchar makes Entity Framework send string parameters
			// as varchar rather than nvarchar. Comparisons on this key column then need no
			// conversion. HasMaxLength(100) sets the declared parameter size.
			Property(x => x.Artikelnummer).HasColumnName(@"Artikelnummer").HasColumnType("varchar").IsRequired().IsUnicode(false).HasMaxLength(100);
			Property(x => x.Sortiernummer).HasColumnName(@"Sortiernummer").HasColumnType("int").IsRequired();
			// IsOptional lets the column be NULL. The strings that follow carry the same length
			// limit or a smaller one, as stated per line.
			Property(x => x.Artikelname).HasColumnName(@"Artikelname").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Einheit).HasColumnName(@"Einheit").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Ean).HasColumnName(@"EAN").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Herkunftsland).HasColumnName(@"Herkunftsland").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(64);
			Property(x => x.UnnUmmer).HasColumnName(@"UNNUmmer").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Han).HasColumnName(@"cHAN").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Gefahrennummer).HasColumnName(@"Gefahrennummer").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Isbn).HasColumnName(@"ISBN").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Asin).HasColumnName(@"ASIN").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			// This column is shorter than its neighbours, at 20 characters instead of 255.
			Property(x => x.TaricCode).HasColumnName(@"TaricCode").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(20);
			Property(x => x.Upc).HasColumnName(@"UPC").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Hersteller).HasColumnName(@"Hersteller").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Lieferstatus).HasColumnName(@"Lieferstatus").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Breite).HasColumnName(@"Breite").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.Hoehe).HasColumnName(@"Hoehe").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.Laenge).HasColumnName(@"Laenge").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			// These datetime columns are optional, so a row may have no creation or edit date.
			Property(x => x.Erstelldatum).HasColumnName(@"Erstelldatum").HasColumnType("datetime").IsOptional();
			Property(x => x.Bearbeitungsdatum).HasColumnName(@"Bearbeitungsdatum").HasColumnType("datetime").IsOptional();
			Property(x => x.Bearbeiter).HasColumnName(@"Bearbeiter").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.EinkaufspreisDurchschnittNetto).HasColumnName(@"EinkaufspreisDurchschnittNetto").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.EinkaufspreisLetzerEinkauf).HasColumnName(@"EinkaufspreisLetzerEinkauf").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			// The date of the last purchase may be NULL even though the price column above is
			// required and part of the key.
			Property(x => x.DatumLetzerEinkauf).HasColumnName(@"DatumLetzerEinkauf").HasColumnType("datetime").IsOptional();
			Property(x => x.VerkaufspreisNetto).HasColumnName(@"VerkaufspreisNetto").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.Uvp).HasColumnName(@"UVP").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			// Gewinn uses precision 29 instead of 28 and is optional. It is therefore not part of
			// the key, unlike the price columns around it.
			Property(x => x.Gewinn).HasColumnName(@"gewinn").HasColumnType("decimal").IsOptional().HasPrecision(29,14);
			Property(x => x.Zustand).HasColumnName(@"Zustand").HasColumnType("int").IsRequired();
			Property(x => x.ZustandName).HasColumnName(@"ZustandName").HasColumnType("varchar").IsRequired().IsUnicode(false).HasMaxLength(50);
			// GewinnInProzent is declared as numeric(38,6), so only six fractional digits are
			// kept. For example, 12.3456789 is carried as 12.345679.
			Property(x => x.GewinnInProzent).HasColumnName(@"GewinnInProzent").HasColumnType("numeric").IsOptional().HasPrecision(38,6);
			Property(x => x.PreisAmazon).HasColumnName(@"PreisAmazon").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.PreisEbay).HasColumnName(@"PreisEbay").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			// Sonderpreis is mapped as an int column, not as a decimal price, and it belongs to
			// the key.
			Property(x => x.Sonderpreis).HasColumnName(@"Sonderpreis").HasColumnType("int").IsRequired();
			Property(x => x.GrundpreisWert).HasColumnName(@"GrundpreisWert").HasColumnType("decimal").IsOptional().HasPrecision(28,14);
			Property(x => x.Grundpreiseinheit).HasColumnName(@"Grundpreiseinheit").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Masseinheit).HasColumnName(@"Masseinheit").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Versandgewicht).HasColumnName(@"Versandgewicht").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.Gewicht).HasColumnName(@"Gewicht").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.BestandGesamt).HasColumnName(@"BestandGesamt").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.BestandEigen).HasColumnName(@"BestandEigen").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.BestandImZulauf).HasColumnName(@"BestandImZulauf").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.BestandAufEinkaufsliste).HasColumnName(@"BestandAufEinkaufsliste").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.BestandInAuftraegen).HasColumnName(@"BestandInAuftraegen").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.BestandVerfuegbar).HasColumnName(@"BestandVerfuegbar").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			// Bestandspuffer is an int, while the stock columns before it are decimals with 14
			// fractional digits.
			Property(x => x.Bestandspuffer).HasColumnName(@"Bestandspuffer").HasColumnType("int").IsRequired();
			Property(x => x.MindestAbnahmemenge).HasColumnName(@"MindestAbnahmemenge").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.Abnahmeintervall).HasColumnName(@"Abnahmeintervall").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			// This Amazon stock count is an int and is required, so it is part of the key.
			Property(x => x.BestandInAmazonAngeboten).HasColumnName(@"BestandInAmazonAngeboten").HasColumnType("int").IsRequired();
			// Mindestbestand is optional, so it stays outside the key, unlike the required stock
			// figures above it.
			Property(x => x.Mindestbestand).HasColumnName(@"Mindestbestand").HasColumnType("decimal").IsOptional().HasPrecision(28,14);
			// Each bit column from here on is optional. Each one can be true, false or NULL.
			Property(x => x.IstLagerfuehrungaktiv).HasColumnName(@"IstLagerfuehrungaktiv").HasColumnType("bit").IsOptional();
			Property(x => x.IstAufPreisliste).HasColumnName(@"IstAufPreisliste").HasColumnType("bit").IsOptional();
			Property(x => x.IstAktiv).HasColumnName(@"IstAktiv").HasColumnType("bit").IsOptional();
			Property(x => x.IstTopArtikel).HasColumnName(@"IstTopArtikel").HasColumnType("bit").IsOptional();
			Property(x => x.IstNeu).HasColumnName(@"IstNeu").HasColumnType("bit").IsOptional();
			Property(x => x.IstStueckliste).HasColumnName(@"IstStueckliste").HasColumnType("bit").IsOptional();
			Property(x => x.IstStuecklistenkomponente).HasColumnName(@"IstStuecklistenkomponente").HasColumnType("bit").IsOptional();
			Property(x => x.IstSeriennummer).HasColumnName(@"IstSeriennummer").HasColumnType("bit").IsOptional();
			Property(x => x.IstStueckzahlteilbar).HasColumnName(@"IstStueckzahlteilbar").HasColumnType("bit").IsOptional();
			Property(x => x.IstUeberverkaufMoeglich).HasColumnName(@"IstUeberverkaufMoeglich").HasColumnType("bit").IsOptional();
			Property(x => x.IstBestandInVariationen).HasColumnName(@"IstBestandInVariationen").HasColumnType("bit").IsOptional();
			Property(x => x.IstVarkombiVater).HasColumnName(@"IstVarkombiVater").HasColumnType("bit").IsOptional();
			Property(x => x.IstVarkombikind).HasColumnName(@"IstVarkombikind").HasColumnType("bit").IsOptional();
			Property(x => x.HatMindestbestand).HasColumnName(@"HatMindestbestand").HasColumnType("bit").IsOptional();
			Property(x => x.IstMhd).HasColumnName(@"IstMHD").HasColumnType("bit").IsOptional();
			Property(x => x.IstCharge).HasColumnName(@"IstCharge").HasColumnType("bit").IsOptional();
			Property(x => x.IstFuerBestellvorschlagGesperrt).HasColumnName(@"IstFuerBestellvorschlagGesperrt").HasColumnType("bit").IsOptional();
			Property(x => x.ShopAktiv).HasColumnName(@"ShopAktiv").HasColumnType("bit").IsOptional();
			// VPE is mapped as bit here, not as a number.
			Property(x => x.Vpe).HasColumnName(@"VPE").HasColumnType("bit").IsOptional();
			// EBayBestand uses decimal(38,14) and is optional, so it is not a key member.
			Property(x => x.EBayBestand).HasColumnName(@"EBayBestand").HasColumnType("decimal").IsOptional().HasPrecision(38,14);
			// numeric(38,7) keeps seven fractional digits, for example 11.9 becomes 11.9000000.
			// This required gross price is part of the key.
			Property(x => x.VerkaufspreisBrutto).HasColumnName(@"VerkaufspreisBrutto").HasColumnType("numeric").IsRequired().HasPrecision(38,7);
			// No HasMaxLength is given, so this mapping sets no length limit for Anmerkung. The
			// same holds for Beschreibung below.
			Property(x => x.Anmerkung).HasColumnName(@"Anmerkung").HasColumnType("varchar").IsOptional().IsUnicode(false);
			Property(x => x.Lieferant).HasColumnName(@"Lieferant").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.BeschaffungszeitAutomatisch).HasColumnName(@"BeschaffungszeitAutomatisch").HasColumnType("bit").IsOptional();
			// Only the manual procurement time is an int, while the automatic flag above it is a
			// bit. Both are optional.
			Property(x => x.BeschaffungszeitManuell).HasColumnName(@"BeschaffungszeitManuell").HasColumnType("int").IsOptional();
			Property(x => x.Beschreibung).HasColumnName(@"Beschreibung").HasColumnType("varchar").IsOptional().IsUnicode(false);
			Property(x => x.ErscheintAm).HasColumnName(@"ErscheintAm").HasColumnType("datetime").IsOptional();
			// The limit of 4255 characters here differs from the 4000 used for TitleTag and
			// MetaKeywords.
			Property(x => x.Kurzbeschreibung).HasColumnName(@"Kurzbeschreibung").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(4255);
			Property(x => x.KeinBestellvorgang).HasColumnName(@"KeinBestellvorgang").HasColumnType("bit").IsOptional();
			Property(x => x.Serie).HasColumnName(@"Serie").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Steuerklasse).HasColumnName(@"Steuerklasse").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Warengruppe).HasColumnName(@"Warengruppe").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.ZusaetzlicheBearbeitungszeit).HasColumnName(@"ZusaetzlicheBearbeitungszeit").HasColumnType("int").IsOptional();
			Property(x => x.Versandklasse).HasColumnName(@"Versandklasse").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(255);
			Property(x => x.Jtlfpid).HasColumnName(@"JTLFPID").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(50);
			Property(x => x.FfnAktiv).HasColumnName(@"FfnAktiv").HasColumnType("bit").IsOptional();
			Property(x => x.FfnEigen).HasColumnName(@"FfnEigen").HasColumnType("bit").IsOptional();
			// ZustandSprache is a required int and part of the key.
			Property(x => x.ZustandSprache).HasColumnName(@"ZustandSprache").HasColumnType("int").IsRequired();
			// ReserviertGesamt is a required decimal(28,14) and part of the key.
			Property(x => x.ReserviertGesamt).HasColumnName(@"ReserviertGesamt").HasColumnType("decimal").IsRequired().HasPrecision(28,14);
			Property(x => x.AmazonFnsku).HasColumnName(@"AmazonFNSKU").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(50);
			// Puffer is a required int that joins the key, separately from Bestandspuffer above.
			Property(x => x.Puffer).HasColumnName(@"Puffer").HasColumnType("int").IsRequired();
			Property(x => x.SeriennummernVerfolgung).HasColumnName(@"SeriennummernVerfolgung").HasColumnType("bit").IsOptional();
			// MetaDescription is limited to 4255 characters, while TitleTag and MetaKeywords below
			// are limited to 4000.
			Property(x => x.MetaDescription).HasColumnName(@"MetaDescription").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(4255);
			Property(x => x.TitleTag).HasColumnName(@"TitleTag").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(4000);
			Property(x => x.MetaKeywords).HasColumnName(@"MetaKeywords").HasColumnType("varchar").IsOptional().IsUnicode(false).HasMaxLength(4000);
			Property(x => x.LagerbestandInVariationen).HasColumnName(@"LagerbestandInVariationen").HasColumnType("bit").IsOptional();
			// kSprache is the last key member. Rows that differ only in language therefore stay
			// separate entities.
			Property(x => x.SpracheId).HasColumnName(@"kSprache").HasColumnType("int").IsRequired();
		}
	}
}
