/*
 * Maps the DbeS_ArtikelView entity onto the vArtikel view for Entity Framework 6 Code First. For
 * each property it sets the column name, the SQL type, whether NULL is allowed and, where given,
 * the size or precision. The only input is the schema passed to the constructor, which chooses the
 * schema whose vArtikel is read. The entity's identity is not a single id column. It is declared
 * as the combination of every required column, and optional columns stay outside that key and may
 * come back as null.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EF reads these fluent calls when it builds the model. A change here alters the SQL that EF
    /// generates for every query against DbeS_ArtikelView.
    /// </summary>
    public class DbeS_ArtikelViewConfiguration : EntityTypeConfiguration<Entities.DbeS_ArtikelView>
    {
        /// <summary>
        /// Chains to the schema constructor with "DbeS", so the parameterless form maps
        /// DbeS.vArtikel. Calling new DbeS_ArtikelViewConfiguration() and calling new
        /// DbeS_ArtikelViewConfiguration("DbeS") give the same mapping.
        /// </summary>
        public DbeS_ArtikelViewConfiguration()
           : this("DbeS")
        {
        }

        /// <summary>
        /// Lets the same mapping point at vArtikel in another schema. The string is joined as
        /// schema + ".vArtikel", so passing "dbo" maps dbo.vArtikel, and EF splits the dotted name
        /// back into schema and table. The value is used exactly as passed, with no trimming or
        /// quoting.
        /// </summary>
        public DbeS_ArtikelViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vArtikel");
            // The key lists all 46 required properties and none of the optional ones, in the same
            // order as their Property calls below. EF tells entities apart by all of these values
            // together. Rows that agree on every one resolve to the same entity in a tracking
            // query, while a difference in any one, such as Puffer 0 versus 5 for the same
            // ArtikelId, gives two entities. EF treats key properties as non-nullable, so an
            // IsOptional property cannot join this list.
            this.HasKey(x => new { x.ArtikelId, x.HerstellerId, x.LieferstatusId, x.EinheitId, x.SteuerklasseId, x.VpeEinheitId, x.ArtNr, x.StandardpreisNetto, x.Mindestbestellmenge, x.Gewicht, x.Artikelgewicht, x.Neu, x.Uvp, x.LagerKleinerNull, x.LagerVariation, x.LagerBeachten, x.Packeinheit, x.Vpe, x.VpeWert, x.IstVater, x.EigenschaftKombiId, x.VaterArtikelId, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.MassEinheitId, x.MassMenge, x.GrundPreisEinheitId, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.LiefertageWennAusverkauft, x.VerkaufsEinheitId, x.AutomatischeLiefertageberechnung, x.Bearbeitungszeit, x.Aktiv, x.Inet, x.Puffer, x.ShopId, x.ZulaufVerfuegbarMenge, x.LiefArtikelId, x.LiefArtikelLagerbestand, x.Lieferzeit, x.NichtRabattfaehig, x.GoogleCondition });
            // Each Property call binds a member to its prefixed column name and fixes the SQL
            // type, so EF does not infer the type from the CLR type.
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsRequired().HasColumnType("int");
            this.Property(x => x.LieferstatusId).HasColumnName(@"kLieferstatus").IsRequired().HasColumnType("int");
            // IsOptional lets the column deliver NULL. No property is required without also being
            // a key member, so every IsRequired line in this constructor matches one entry of the
            // composite key.
            this.Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.EinheitId).HasColumnName(@"kEinheit").IsRequired().HasColumnType("int");
            this.Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            this.Property(x => x.VpeEinheitId).HasColumnName(@"kVPEEinheit").IsRequired().HasColumnType("int");
            this.Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            this.Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No HasMaxLength is set for cBeschreibung, cAnmerkung and cKurzBeschreibung, unlike
            // the neighbouring text columns that are capped at 255 characters.
            this.Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. A value such
            // as 999999999999.9999999999999 is the largest that fits. Every decimal column in this
            // mapping uses the same (25, 13).
            this.Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.MwSt).HasColumnName(@"fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.StandardpreisNetto).HasColumnName(@"fStandardpreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Mindestbestellmenge).HasColumnName(@"fMindestbestellmenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // char(1) with IsFixedLength and IsUnicode(false) maps a single non-Unicode character.
            // The other one-character flag columns follow the same pattern, except
            // cLagerKleinerNull and cVPE.
            this.Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Artikelgewicht).HasColumnName(@"fArtikelgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.KurzBeschreibung).HasColumnName(@"cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Unlike the char(1) flags, this column and cVPE are varchar(1). They are non-Unicode
            // but not fixed length, so IsFixedLength is left out on purpose to match the column
            // type.
            this.Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.LagerBeachten).HasColumnName(@"cLagerBeachten").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Vpe).HasColumnName(@"cVPE").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // nSort is optional and so sits outside the key, even though it is an int like the
            // required n-prefixed columns.
            this.Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            // Despite its d prefix, dErscheinungsdatum is mapped as varchar(63), not datetime like
            // dErstellt and dMHD. The value therefore travels as text, and this mapping performs
            // no date conversion.
            this.Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(63);
            this.Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // cTaric is limited to 20 characters and cHerkunftsland to 64, both shorter than the
            // 255 used by most text columns here.
            this.Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // tinyint holds 0 to 255. The same type is used for nAutomatischeLiefertageberechnung,
            // nNichtRabattfaehig and the optional nPufferTyp.
            this.Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            // kVaterArtikel and kEigenschaftKombi are required ints and part of the key, so a row
            // must supply a value for both even when nIstVater marks it as a parent.
            this.Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            this.Property(x => x.Upc).HasColumnName(@"cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.Epid).HasColumnName(@"cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            this.Property(x => x.Mhd).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
            this.Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsRequired().HasColumnType("int");
            this.Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.GrundPreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsRequired().HasColumnType("int");
            this.Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LiefertageWennAusverkauft).HasColumnName(@"nLiefertageWennAusverkauft").IsRequired().HasColumnType("int");
            this.Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsRequired().HasColumnType("int");
            // dZulaufVerfuegbarAm is optional, while its companion nZulaufVerfuegbarMenge below is
            // required and in the key. The date may be null while the quantity is always present.
            this.Property(x => x.ZulaufVerfuegbarAm).HasColumnName(@"dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            this.Property(x => x.AutomatischeLiefertageberechnung).HasColumnName(@"nAutomatischeLiefertageberechnung").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Bearbeitungszeit).HasColumnName(@"nBearbeitungszeit").IsRequired().HasColumnType("int");
            this.Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            // PufferTyp is optional and outside the key, whereas Puffer on the next line is
            // required and a key member. Only Puffer affects entity identity.
            this.Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            // fVerfuegbar and fLagerbestand are optional decimals outside the key.
            // fLiefArtikelLagerbestand and fZulaufVerfuegbarMenge are required and take part in
            // identity.
            this.Property(x => x.Verfuegbar).HasColumnName(@"fVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            // Despite its n prefix, nZulaufVerfuegbarMenge is mapped as decimal(25,13) rather than
            // int, and it is one of the 46 key members.
            this.Property(x => x.ZulaufVerfuegbarMenge).HasColumnName(@"nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LiefArtikelId).HasColumnName(@"kLiefArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.LiefArtikelLagerbestand).HasColumnName(@"fLiefArtikelLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Lieferzeit).HasColumnName(@"nLieferzeit").IsRequired().HasColumnType("int");
            this.Property(x => x.NichtRabattfaehig).HasColumnName(@"nNichtRabattfaehig").IsRequired().HasColumnType("tinyint");
            // GoogleCondition closes the mapping as a required int key member. Any
            // DbeS_ArtikelView property not configured in this constructor is handled by EF's
            // conventions unless it is ignored elsewhere.
            this.Property(x => x.GoogleCondition).HasColumnName(@"nGoogleCondition").IsRequired().HasColumnType("int");
        }
    }
}
