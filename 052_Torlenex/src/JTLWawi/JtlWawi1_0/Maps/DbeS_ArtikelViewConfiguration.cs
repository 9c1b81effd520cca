/*
 * Maps the DbeS_ArtikelView entity onto the "vArtikel" object of a database schema for Entity
 * Framework's code-first model builder. The default constructor passes the schema name "DbeS" to
 * the parameterised one, which does all the work. That constructor sets the table name, then a
 * composite key, then the column name, SQL type, nullability and size of each property. The
 * mapping only takes effect once an instance is added to the model builder's configurations, so
 * the model is built with these settings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for DbeS_ArtikelView
    /// </summary>
    public class DbeS_ArtikelViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelView>
    {
        /// <summary>
        /// Chains to the schema constructor with "DbeS", so the entity resolves to "DbeS.vArtikel"
        /// unless a caller chooses another schema.
        /// </summary>
        public DbeS_ArtikelViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// Lets one entity class target the same object under a different schema, for example
        /// schema "Test" gives "Test.vArtikel"; the string is joined with no checks, so an empty
        /// schema yields ".vArtikel".
        /// </summary>
        public DbeS_ArtikelViewConfiguration(string schema)
        {
            // Entity Framework splits the "schema.name" string at the dot into schema and table
            // name, so the schema text must not contain a dot of its own.
            ToTable(schema + ".vArtikel");
            // The key holds 45 properties, which are exactly the properties marked IsRequired
            // below, and none of the optional ones. Entity Framework treats rows that agree on all
            // 45 values as one entity, so such duplicates come back as the same tracked instance.
            // A property that becomes required, or a required one that is dropped, should be added
            // to or removed from this list in step, or the key and the nullability rules drift
            // apart. The order in this list also fixes the order of the key columns.
            HasKey(x => new { x.ArtikelId, x.HerstellerId, x.LieferstatusId, x.EinheitId, x.SteuerklasseId, x.VpeEinheitId, x.ArtNr, x.StandardpreisNetto, x.Mindestbestellmenge, x.Gewicht, x.Artikelgewicht, x.Neu, x.Uvp, x.LagerKleinerNull, x.LagerVariation, x.LagerBeachten, x.Packeinheit, x.Vpe, x.VpeWert, x.IstVater, x.EigenschaftKombiId, x.VaterArtikelId, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.MassEinheitId, x.MassMenge, x.GrundPreisEinheitId, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.LiefertageWennAusverkauft, x.VerkaufsEinheitId, x.AutomatischeLiefertageberechnung, x.Bearbeitungszeit, x.Aktiv, x.Inet, x.Puffer, x.ShopId, x.ZulaufVerfuegbarMenge, x.LiefArtikelId, x.LiefArtikelLagerbestand, x.Lieferzeit, x.NichtRabattfaehig });

            // The entity's property names differ from the column names, which carry a one-letter
            // prefix: k for int ids, c for text, f for decimal, n for integer flags and counts, d
            // for dates; each HasColumnName call ties one property to its column.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.HerstellerId).HasColumnName("kHersteller").IsRequired().HasColumnType("int");
            Property(x => x.LieferstatusId).HasColumnName("kLieferstatus").IsRequired().HasColumnType("int");
            Property(x => x.Einheit).HasColumnName("cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EinheitId).HasColumnName("kEinheit").IsRequired().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.VpeEinheitId).HasColumnName("kVPEEinheit").IsRequired().HasColumnType("int");
            // Not in the key because it is optional; a nullable column cannot be part of an Entity
            // Framework key.
            Property(x => x.VersandklasseId).HasColumnName("kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Seo).HasColumnName("cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike most nvarchar columns here, no maximum length is set, so the model places no
            // size limit on this text or on Anmerkung and KurzBeschreibung.
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // Every decimal column uses precision 25 and scale 13, which leaves 12 digits before
            // the point. For example, 123456789012.5 fits, but 1234567890123 has 13 integer digits
            // and overflows the column.
            Property(x => x.Lagerbestand).HasColumnName("fLagerbestand").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.StandardpreisNetto).HasColumnName("fStandardpreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Mindestbestellmenge).HasColumnName("fMindestbestellmenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Barcode).HasColumnName("cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Single-character flags like this one are fixed-length, non-Unicode char(1), so a
            // stored value is exactly one byte-wide character.
            Property(x => x.TopArtikel).HasColumnName("cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName("fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Artikelgewicht).HasColumnName("fArtikelgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Neu).HasColumnName("cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KurzBeschreibung).HasColumnName("cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Uvp).HasColumnName("fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Unlike the char(1) flags, this column and cVPE are variable-length varchar(1), so
            // they are not padded to a fixed width.
            Property(x => x.LagerKleinerNull).HasColumnName("cLagerKleinerNull").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.LagerVariation).HasColumnName("cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerBeachten).HasColumnName("cLagerBeachten").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName("cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Packeinheit).HasColumnName("fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Vpe).HasColumnName("cVPE").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.VpeWert).HasColumnName("fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VpeEinheit).HasColumnName("cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Suchbegriffe).HasColumnName("cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Sort and Erstellt are optional and stay out of the key, so nulls here do not affect
            // identity.
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            // Despite its d prefix, this column is mapped as non-Unicode varchar of up to 63
            // characters rather than datetime like dErstellt and dMHD, so any conversion to a date
            // has to happen outside this mapping.
            Property(x => x.Erscheinungsdatum).HasColumnName("dErscheinungsdatum").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(63);
            Property(x => x.Han).HasColumnName("cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName("cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName("cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName("cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName("cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName("cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Taric).HasColumnName("cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // The tinyint columns nIstVater, nAutomatischeLiefertageberechnung, nPufferTyp and
            // nNichtRabattfaehig hold values from 0 to 255 at the SQL level.
            Property(x => x.IstVater).HasColumnName("nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.EigenschaftKombiId).HasColumnName("kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName("kVaterArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Abnahmeintervall).HasColumnName("fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.Upc).HasColumnName("cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Herkunftsland).HasColumnName("cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Epid).HasColumnName("cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Mhd).HasColumnName("dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsRequired().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName("fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GrundPreisEinheitId).HasColumnName("kGrundPreisEinheit").IsRequired().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName("fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName("fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName("fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Laenge).HasColumnName("fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LiefertageWennAusverkauft).HasColumnName("nLiefertageWennAusverkauft").IsRequired().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName("kVerkaufsEinheit").IsRequired().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName("dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName("nAutomatischeLiefertageberechnung").IsRequired().HasColumnType("tinyint");
            Property(x => x.Bearbeitungszeit).HasColumnName("nBearbeitungszeit").IsRequired().HasColumnType("int");
            Property(x => x.Aktiv).HasColumnName("cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName("cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // Optional, so it is absent from the key, unlike cAktiv and cInet just above it.
            Property(x => x.DelInet).HasColumnName("cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.PufferTyp).HasColumnName("nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName("nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.Verfuegbar).HasColumnName("fVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            // Despite its n prefix, this column is mapped as decimal(25,13) like the f columns, so
            // the property must be a decimal type for the mapping to match.
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName("nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LiefArtikelId).HasColumnName("kLiefArtikel").IsRequired().HasColumnType("int");
            Property(x => x.LiefArtikelLagerbestand).HasColumnName("fLiefArtikelLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Lieferzeit).HasColumnName("nLieferzeit").IsRequired().HasColumnType("int");
            // This is the last key member to be mapped; the mapping ends here with each of the 45
            // key properties configured as required.
            Property(x => x.NichtRabattfaehig).HasColumnName("nNichtRabattfaehig").IsRequired().HasColumnType("tinyint");
        }
    }
}
