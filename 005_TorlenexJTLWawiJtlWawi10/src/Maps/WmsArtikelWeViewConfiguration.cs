/*
 * Tells Entity Framework 6 how the WmsArtikelWeView entity is stored, through an
 * EntityTypeConfiguration whose constructor does all the work. The constructor picks the
 * schema-qualified source name, declares a composite key and maps each property to a column name,
 * nullability, store type, length and precision. Nothing runs until an instance is added to a
 * model builder's configurations while the model is built. After that, every query for
 * WmsArtikelWeView reads these column names and materializes rows under this key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	/// <summary>
	/// Holds no state of its own. Each instance only records mapping rules in its
	/// EntityTypeConfiguration base.
	/// </summary>
	public class WmsArtikelWeViewConfiguration : EntityTypeConfiguration<WmsArtikelWeView>
	{
		/// <summary>
		/// Delegates to the schema constructor with "dbo", so both constructors produce the same
		/// mapping apart from the schema prefix.
		/// </summary>
		public WmsArtikelWeViewConfiguration()
			: this("dbo")
		{
		}

		/// <summary>
		/// The schema is joined to the name with a dot, so "wms" gives "wms.vWMSArtikelWE". A null
		/// schema concatenates as empty and gives ".vWMSArtikelWE".
		/// </summary>
		public WmsArtikelWeViewConfiguration(string schema)
		{
			//setting entity properties
			ToTable(schema + ".vWMSArtikelWE");
			// Composite key of 37 properties, exactly the set mapped IsRequired below. EF
			// identifies a row only by all 37 values together. Two rows equal in every one of them
			// materialize as the same tracked instance. Editing any of these properties on a
			// tracked entity changes its key. Adding or removing a member here changes which rows
			// count as distinct.
			HasKey(x => new
			{
				x.ArtikelId,
				x.ArtNr,
				x.VkNetto,
				x.Uvp,
				x.Preisliste,
				x.Aktiv,
				x.Lagerbestand,
				x.Mindestbestellmaenge,
				x.VkHaendlerBrutto,
				x.VkHaendlerNetto,
				x.Inet,
				x.Gewicht,
				x.Neu,
				x.LagerAktiv,
				x.LagerKleinerNull,
				x.Midestbestand,
				x.EkNetto,
				x.EbayPreis,
				x.LagerVariation,
				x.Packeinheit,
				x.VpeWert,
				x.SteuerklasseId,
				x.ArtGewicht,
				x.EigenschaftKombiId,
				x.VaterArtikelId,
				x.IstVater,
				x.Abnahmeintervall,
				x.StuecklisteId,
				x.WarengruppeId,
				x.Mhd,
				x.Charge,
				x.AmazonVk,
				x.Puffer,
				x.ProzentualePreisStaffelAktiv,
				x.SeriennummernVerfolgung,
				x.LetzterEk,
				x.ZustandId
			});
			// Each Property call names the column and sets nullability and store type. IsRequired
			// makes the column non-nullable in the model, and IsOptional allows NULL.
			Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
			// IsUnicode(false) matches the varchar store type. The 100-character limit is the
			// tightest string length in this mapping apart from the char(1) columns.
			Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			// Sets no maximum length, unlike the neighbouring varchar columns, so no length limit
			// comes from this configuration.
			Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar");
			// HasPrecision(38, 9) allows 38 digits, 9 of them after the point, leaving 29 before
			// it. Most other decimals use (28, 14), which leaves 14 digits before the point, so a
			// value of 10^14 or more does not fit them.
			Property(x => x.VKbrutto).HasColumnName(@"fVKbrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 9);
			Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar");
			// Fixed-length char(1) with IsFixedLength, the pattern used for the single-character
			// columns mapped here.
			Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.MwSt).HasColumnName(@"fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
			// Mapped to int, not decimal, so the matching CLR property must hold an int-compatible
			// value.
			Property(x => x.VkHaendlerBrutto).HasColumnName(@"fVKHaendlerBrutto").IsRequired().HasColumnType("int");
			Property(x => x.VkHaendlerNetto).HasColumnName(@"fVKHaendlerNetto").IsRequired().HasColumnType("int");
			Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			// Allows 4255 characters, far more than the 255 used by most varchar columns here.
			Property(x => x.KurzBeschreibung).HasColumnName(@"cKurzBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
			Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Hersteller).HasColumnName(@"cHersteller").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			// An optional tinyint, which EF6 pairs with a nullable byte property.
			Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
			// An optional datetime, so the property can be null when the column is NULL.
			Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
			Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
			Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Lieferstatus).HasColumnName(@"cLieferstatus").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
			Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
			// Required int, part of the key, so a NULL in this column cannot be materialized under
			// this mapping.
			Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
			Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
			Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime");
			Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
			Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
			Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
			Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
			// A required tinyint and a key member, unlike the optional tinyints such as
			// nIstMindestbestand on the next line.
			Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
			Property(x => x.IstMindestbestand).HasColumnName(@"nIstMindestbestand").IsOptional().HasColumnType("tinyint");
			Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
			Property(x => x.Upc).HasColumnName(@"cUPC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
			Property(x => x.Epid).HasColumnName(@"cEPID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			// Mhd and Charge on the next line are required tinyints, and both take part in the
			// key.
			Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("tinyint");
			Property(x => x.Charge).HasColumnName(@"nCharge").IsRequired().HasColumnType("tinyint");
			Property(x => x.NichtBestellbar).HasColumnName(@"nNichtBestellbar").IsOptional().HasColumnType("tinyint");
			Property(x => x.AmazonVk).HasColumnName(@"fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
			// Required int in the key, while its companion PufferTyp on the line before is an
			// optional tinyint outside it.
			Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
			Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
			Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
			// LetzterEk is a decimal key member read from fLetzterEK.
			Property(x => x.LetzterEk).HasColumnName(@"fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			// letzterEk differs from LetzterEk above only in letter case. C# treats them as
			// separate members, and this one maps to the optional datetime column dletzterEK.
			Property(x => x.letzterEk).HasColumnName(@"dletzterEK").IsOptional().HasColumnType("datetime");
			Property(x => x.ZustandId).HasColumnName(@"kZustand").IsRequired().HasColumnType("int");
		}
	}
}
