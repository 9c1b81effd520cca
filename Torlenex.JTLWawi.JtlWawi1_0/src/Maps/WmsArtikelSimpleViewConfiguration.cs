/*
 * Maps the entity WmsArtikelSimpleView onto the database object vWMSArtikel_Simple for Entity
 * Framework 6 Code First. The mapping covers the object name, a composite key, and for each
 * property its column name, SQL type, nullability, length and precision. These rules take effect
 * once the configuration is added to a DbModelBuilder, and they then shape the SQL that queries
 * generate. The key is built from every required column rather than a single id, so an entity's
 * identity in the change tracker depends on all of those values together.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


// ReSharper disable CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// All mapping work happens in the constructors through the inherited EntityTypeConfiguration
    /// calls; the class adds no state or behaviour of its own.
    /// </summary>
    public class WmsArtikelSimpleViewConfiguration : EntityTypeConfiguration<WmsArtikelSimpleView>
    {
        /// <summary>
        /// Chains to the schema constructor with dbo, so both constructors run the same mapping
        /// body and differ only in the schema prefix.
        /// </summary>
        public WmsArtikelSimpleViewConfiguration()
            : this("dbo")
        {
        }
    
        /// <summary>
        /// The schema is joined to the object name with a plain dot and no quoting. For example,
        /// passing "wms" maps the entity to wms.vWMSArtikel_Simple, which EF reads as schema wms
        /// and object vWMSArtikel_Simple.
        /// </summary>
        public WmsArtikelSimpleViewConfiguration(string schema)
        {
            // The composite key after this call lists exactly the properties marked IsRequired
            // below, 36 in all, and none of the optional ones. Rows that agree on every one of
            // those columns therefore resolve to one tracked entity, and changing any of them on a
            // tracked instance is a key change that EF refuses when it detects changes. ArtikelId
            // is the only property marked Identity, so EF reads its value back after an insert
            // instead of sending one.
            ToTable(schema + ".vWMSArtikel_Simple");
            // Primary Key
        HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.LetzterEk, x.ZustandId });

            // Properties
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // IsUnicode(false) together with varchar makes EF send string parameters as varchar
            // rather than nvarchar. The cap of 100 characters is tighter than the 255 used by most
            // optional string columns below.
            Property(x => x.ArtNr)
                .HasColumnName(@"cArtNr")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(100);

            // decimal(28,14) keeps 14 digits on each side of the point. The largest magnitude it
            // can hold is 99999999999999.99999999999999, and a value such as 1.123456789012345
            // cannot keep its fifteenth fractional digit. The other required decimal columns use
            // the same precision.
            Property(x => x.VkNetto)
                .HasColumnName(@"fVKNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // Same decimal(28,14) shape as VkNetto; it is a key member, so it must hold a value in
            // every row.
            Property(x => x.Uvp)
                .HasColumnName(@"fUVP")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // Anmerkung is the only varchar property here with no HasMaxLength, unlike Barcode and
            // the other optional strings, which all carry an explicit cap.
            Property(x => x.Anmerkung)
                .HasColumnName(@"cAnmerkung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");

            // IsFixedLength with char and a length of 1 maps a single-character column. The other
            // one-character flags below repeat this pattern, and the required ones all belong to
            // the key.
            Property(x => x.Preisliste)
                .HasColumnName(@"cPreisliste")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.Aktiv)
                .HasColumnName(@"cAktiv")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // Stock-like quantities here are stored as decimal(28,14), not int, so fractional
            // amounts such as 2.5 can be held.
            Property(x => x.Lagerbestand)
                .HasColumnName(@"nLagerbestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Mindestbestellmaenge)
                .HasColumnName(@"nMindestbestellmaenge")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // Optional string, so it is left out of the key and may be null.
            Property(x => x.Barcode)
                .HasColumnName(@"cBarcode")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.VkHaendlerNetto)
                .HasColumnName(@"fVKHaendlerNetto")
                .IsRequired()
                .HasColumnType("int");

            // An optional char(1) flag; IsOptional lets the column be null, so this flag stays
            // outside the key.
            Property(x => x.TopArtikel)
                .HasColumnName(@"cTopArtikel")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.Inet)
                .HasColumnName(@"cInet")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // Optional flag outside the key, mapped the same way as TopArtikel.
            Property(x => x.DelInet)
                .HasColumnName(@"cDelInet")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.Gewicht)
                .HasColumnName(@"fGewicht")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Neu)
                .HasColumnName(@"cNeu")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.LagerArtikel)
                .HasColumnName(@"cLagerArtikel")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.Teilbar)
                .HasColumnName(@"cTeilbar")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // Required one-character flag and key member, mapped like Aktiv.
            Property(x => x.LagerAktiv)
                .HasColumnName(@"cLagerAktiv")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.LagerKleinerNull)
                .HasColumnName(@"cLagerKleinerNull")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // The property and column name are spelled Midestbestand here and in the key; a rename
            // must change both the entity property and this mapping together.
            Property(x => x.Midestbestand)
                .HasColumnName(@"nMidestbestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.EkNetto)
                .HasColumnName(@"fEKNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.EbayPreis)
                .HasColumnName(@"fEbayPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.LagerVariation)
                .HasColumnName(@"cLagerVariation")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // tinyint holds 0 to 255. IsOptional means the property must accept null, which keeps
            // it out of the key.
            Property(x => x.Delete)
                .HasColumnName(@"nDelete")
                .IsOptional()
                .HasColumnType("tinyint");

            // A SQL datetime column cannot hold DateTime.MinValue and stores time in steps of
            // about a three-hundredth of a second. The optional datetime columns below share these
            // limits.
            Property(x => x.Mod)
                .HasColumnName(@"dMod")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Packeinheit)
                .HasColumnName(@"fPackeinheit")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // Vpe is an optional tinyint, while VpeWert just below is a required decimal key
            // member; the two are separate columns.
            Property(x => x.Vpe)
                .HasColumnName(@"nVPE")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.VpeWert)
                .HasColumnName(@"fVPEWert")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Suchbegriffe)
                .HasColumnName(@"cSuchbegriffe")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // The length caps differ per column (20 here, 64 for Herkunftsland, 255 for most
            // others), so each string must fit its own limit.
            Property(x => x.Taric)
                .HasColumnName(@"cTaric")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(20);

            Property(x => x.Herkunftsland)
                .HasColumnName(@"cHerkunftsland")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            // An int key member without Identity, so EF sends its value on writes instead of
            // reading it back.
            Property(x => x.SteuerklasseId)
                .HasColumnName(@"kSteuerklasse")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Erstelldatum)
                .HasColumnName(@"dErstelldatum")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Erscheinungsdatum)
                .HasColumnName(@"dErscheinungsdatum")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Sort)
                .HasColumnName(@"nSort")
                .IsOptional()
                .HasColumnType("int");

            // VersandklasseId is optional, unlike the other Id properties around it, and so is the
            // only one of them left out of the key.
            Property(x => x.VersandklasseId)
                .HasColumnName(@"kVersandklasse")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.ArtGewicht)
                .HasColumnName(@"fArtGewicht")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Han)
                .HasColumnName(@"cHAN")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Serie)
                .HasColumnName(@"cSerie")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Isbn)
                .HasColumnName(@"cISBN")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.UnNummer)
                .HasColumnName(@"cUNNummer")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Gefahrnr)
                .HasColumnName(@"cGefahrnr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Asin)
                .HasColumnName(@"cASIN")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.EigenschaftKombiId)
                .HasColumnName(@"kEigenschaftKombi")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.VaterArtikelId)
                .HasColumnName(@"kVaterArtikel")
                .IsRequired()
                .HasColumnType("int");

            // A required tinyint key member; Mhd, Charge and the other required tinyint columns
            // below follow the same rule.
            Property(x => x.IstVater)
                .HasColumnName(@"nIstVater")
                .IsRequired()
                .HasColumnType("tinyint");

            // IstMindestbestand is optional and stays out of the key, unlike IstVater just above.
            Property(x => x.IstMindestbestand)
                .HasColumnName(@"nIstMindestbestand")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.Abnahmeintervall)
                .HasColumnName(@"fAbnahmeintervall")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.StuecklisteId)
                .HasColumnName(@"kStueckliste")
                .IsRequired()
                .HasColumnType("int");

            // Upc, Epid and the other optional identifier strings share varchar(255) and can be
            // null.
            Property(x => x.Upc)
                .HasColumnName(@"cUPC")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.WarengruppeId)
                .HasColumnName(@"kWarengruppe")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Epid)
                .HasColumnName(@"cEPID")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Mhd)
                .HasColumnName(@"nMHD")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.Charge)
                .HasColumnName(@"nCharge")
                .IsRequired()
                .HasColumnType("tinyint");

            // Optional tinyint, so it is absent from the key, unlike Mhd and Charge.
            Property(x => x.NichtBestellbar)
                .HasColumnName(@"nNichtBestellbar")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.AmazonVk)
                .HasColumnName(@"fAmazonVK")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.PufferTyp)
                .HasColumnName(@"nPufferTyp")
                .IsOptional()
                .HasColumnType("tinyint");

            // Puffer is a required int in the key, while PufferTyp above is an optional tinyint
            // outside it.
            Property(x => x.Puffer)
                .HasColumnName(@"nPuffer")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ProzentualePreisStaffelAktiv)
                .HasColumnName(@"nProzentualePreisStaffelAktiv")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.SeriennummernVerfolgung)
                .HasColumnName(@"nSeriennummernVerfolgung")
                .IsRequired()
                .HasColumnType("tinyint");

            // LetzterEk and letzterEk below are two distinct properties whose names differ only in
            // case. This one is a required decimal key member on fLetzterEK; the other is an
            // optional datetime on dletzterEK. Renaming either must keep them apart.
            Property(x => x.LetzterEk)
                .HasColumnName(@"fLetzterEK")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // Optional datetime with the same datetime limits as Mod, and not part of the key.
            Property(x => x.letzterEk)
                .HasColumnName(@"dletzterEK")
                .IsOptional()
                .HasColumnType("datetime");

            // ZustandId is the last key member. Adding or removing a required property means
            // updating the key list as well, or the key will stop matching exactly the required
            // columns.
            Property(x => x.ZustandId)
                .HasColumnName(@"kZustand")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
