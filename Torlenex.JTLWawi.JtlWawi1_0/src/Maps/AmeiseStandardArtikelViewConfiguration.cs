/*
 * Maps the database view vAmeiseStandardArtikel onto the AmeiseStandardArtikelView entity for
 * Entity Framework 6 through the fluent EntityTypeConfiguration API. The parameterless constructor
 * passes "dbo" to the schema constructor. That constructor does all the work: it sets the mapped
 * name, declares a composite key and gives each property its column name, nullability, SQL type,
 * length and precision. The settings take effect once an instance is added to a DbModelBuilder's
 * configurations while the model is built.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // AmeiseStandardArtikelView
    public class AmeiseStandardArtikelViewConfiguration : EntityTypeConfiguration<AmeiseStandardArtikelView>
    {
        /// <summary>
        /// Chains to the schema overload so the default mapping targets the dbo schema; both
        /// constructors end up with identical settings apart from the schema.
        /// </summary>
        public AmeiseStandardArtikelViewConfiguration() :
            this("dbo")
        {
        }

        /// <summary>
        /// The schema is used as given, with no check. For example, "sales" gives
        /// "sales.vAmeiseStandardArtikel". A null schema concatenates as an empty string and leaves
        /// just ".vAmeiseStandardArtikel".
        /// </summary>
        public AmeiseStandardArtikelViewConfiguration(string schema)
        {
            // EF6 splits a dotted name into schema and table name. The view is registered here
            // like a table, so the mapped name must match the view exactly within that schema.
            ToTable(schema + ".vAmeiseStandardArtikel");
            // The view exposes no single identity column to EF, so the key is the combination of
            // every property marked IsRequired below, and no optional one. When a row is
            // materialized, EF identifies it by all these values together. Two rows equal in every
            // key column resolve to one tracked entity within a context. If a property is added,
            // removed or renamed, this list and its Property call must change together. Key
            // members must stay required, because EF rejects nullable key properties.
            HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.Erloeskonto, x.VkHaendlerBrutto, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.NichtBestellbar, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.MassMenge, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.LetzterEk1, x.ZulaufVerfuegbarMenge, x.EbayAbgleich, x.ZustandId, x.lpSondertyp, x.SonderTyp, x.NichtRabattfaehig });
            // kArtikel is mapped as a plain required int and is only one member of the composite
            // key, so EF does not use it alone for identity.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No HasMaxLength is given, unlike the 255-character nvarchar columns around it, so
            // the model sets no length limit for this text.
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            // Precision (25, 13) allows 25 significant digits, with 13 after the decimal point,
            // which leaves 12 before it; the largest value is therefore
            // 999999999999.9999999999999. Without HasPrecision, EF6 would assume its decimal(18,2)
            // default for this property.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Unlike the other decimals, this one uses precision 38 with scale 13, leaving room
            // for 25 integer digits. It is optional and takes no part in the key.
            Property(x => x.VKbrutto).HasColumnName(@"fVKbrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // Single-character flag columns like this one are fixed-length, non-Unicode char(1).
            // They map to string properties, so they are compared as text rather than as bool.
            Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // A non-Unicode varchar limited to 2 characters; it is required and part of the key.
            Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2);
            // The column type here is int, not decimal, so the entity property must be an integer
            // type for the mapping to validate. The same applies to the next line.
            Property(x => x.VkHaendlerBrutto).HasColumnName(@"fVKHaendlerBrutto").IsRequired().HasColumnType("int");
            Property(x => x.VkHaendlerNetto).HasColumnName(@"fVKHaendlerNetto").IsRequired().HasColumnType("int");
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KurzBeschreibung).HasColumnName(@"cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hersteller).HasColumnName(@"cHersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // EF6 maps SQL Server tinyint to System.Byte, so optional tinyint columns like this
            // one need a byte? property, and required ones need byte.
            Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
            // Optional datetime columns take a nullable DateTime. SQL datetime stores a narrower
            // range than .NET DateTime, so values outside it cannot round-trip.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName(@"cLieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Limited to 20 characters, tighter than the 255 used by most text columns here.
            Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Required int foreign-key-style columns like this one form part of the composite key,
            // so their values also determine entity identity.
            Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            // Required tinyint, part of the key; it is read as a byte rather than a boolean.
            Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstMindestbestand).HasColumnName(@"nIstMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.Upc).HasColumnName(@"cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName(@"cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.Charge).HasColumnName(@"nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.NichtBestellbar).HasColumnName(@"nNichtBestellbar").IsRequired().HasColumnType("tinyint");
            Property(x => x.AmazonVk).HasColumnName(@"fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
            // This required column is mapped as int, while its companion nPufferTyp above is an
            // optional tinyint.
            Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.LieferStatusId).HasColumnName(@"kLieferStatus").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GrundPreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LiefertageWennAusverkauft).HasColumnName(@"nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VpeEinheitId).HasColumnName(@"kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName(@"dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName(@"nAutomatischeLiefertageberechnung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Bearbeitungszeit).HasColumnName(@"nBearbeitungszeit").IsOptional().HasColumnType("int");
            Property(x => x.NeuImSortiment).HasColumnName(@"dNeuImSortiment").IsOptional().HasColumnType("datetime");
            // Two similar names point at different columns. LetzterEk1 reads the decimal
            // fLetzterEK and belongs to the key, while LetzterEk on the next line reads the
            // optional datetime dLetzterEK. Swapping them would fail type validation.
            Property(x => x.LetzterEk1).HasColumnName(@"fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LetzterEk).HasColumnName(@"dLetzterEK").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerLetzteAenderungId).HasColumnName(@"kBenutzerLetzteAenderung").IsOptional().HasColumnType("int");
            // Although the column name starts with n, it is mapped as decimal(25,13), matching the
            // other quantity columns.
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName(@"nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EbayAbgleich).HasColumnName(@"nEbayAbgleich").IsRequired().HasColumnType("tinyint");
            Property(x => x.AmazonFnsku).HasColumnName(@"cAmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ZustandId).HasColumnName(@"kZustand").IsRequired().HasColumnType("int");
            // The property name differs from the column hlpSondertyp by its leading letter; both
            // names must be used exactly as written, here and in the key list.
            Property(x => x.lpSondertyp).HasColumnName(@"hlpSondertyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.SonderTyp).HasColumnName(@"nSonderTyp").IsRequired().HasColumnType("tinyint");
            // This is the last required column, and it closes the set of properties repeated in
            // the composite key.
            Property(x => x.NichtRabattfaehig).HasColumnName(@"nNichtRabattfaehig").IsRequired().HasColumnType("tinyint");
            // No maximum length is given here, while the two following meta columns are capped at
            // 4000 characters.
            Property(x => x.MetaDescription).HasColumnName(@"cMetaDescription").IsOptional().HasColumnType("nvarchar");
            // 4000 is the largest fixed length SQL Server allows for nvarchar.
            Property(x => x.MetaKeywords).HasColumnName(@"cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.TitleTag).HasColumnName(@"cTitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            // Optional text limited to 255 characters, and the last column mapped from the view.
            // Columns of the view that have no Property call here are still picked up by EF6
            // conventions if the entity has a matching property.
            Property(x => x.UrlPfad).HasColumnName(@"cUrlPfad").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
