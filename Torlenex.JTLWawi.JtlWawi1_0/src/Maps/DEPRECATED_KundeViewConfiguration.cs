/*
 * Entity Framework 6 fluent mapping that binds the DEPRECATED_KundeView entity to the vKunde view
 * in a chosen schema. The constructor names the source, sets an eleven-column composite key, and
 * gives each property its column name, SQL type, nullability, and length or precision. Nothing
 * here touches the database. The settings shape the model only once an instance is added to a
 * DbModelBuilder's configurations, so every column name must match the view exactly or queries
 * fail at run time.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DEPRECATED_KundeViewConfiguration : EntityTypeConfiguration<DEPRECATED_KundeView>
    {
        /// <summary>
        /// Passes the schema "DEPRECATED" to the other constructor, so both constructors build the
        /// same mapping and differ only in the schema name.
        /// </summary>
        public DEPRECATED_KundeViewConfiguration()
            : this("DEPRECATED")
        {
        }

        public DEPRECATED_KundeViewConfiguration(string schema)
        {
            // Joins schema and view name with a dot. The default schema gives "DEPRECATED.vKunde",
            // and a schema of "dbo" would give "dbo.vKunde". EF treats the view as a table.
            ToTable(schema + ".vKunde");
            // EF needs a key for every entity. This view has no single unique column in the
            // mapping, so KundeId is combined with ten other columns, each marked IsRequired
            // below. Rows that agree on all eleven values are treated as one entity, and within a
            // context the later row resolves to the instance already tracked.
            HasKey(x => new { x.KundeId, x.Anmerkung, x.Aktiv, x.Rabatt, x.Status, x.Mahnstopp, x.Mahnrhythmus, x.FirmaId, x.Vertreter, x.Skonto, x.SkontoInTagen, });

            // Property names drop the column prefixes. The prefixes follow the column types: k for
            // int ids, c for text, n for small whole numbers, f for decimals and d for dates. Only
            // the string passed to HasColumnName has to match the view.
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.InetKundeId).HasColumnName("kInetKunde").IsOptional().HasColumnType("int");
            Property(x => x.KundenKategorieId).HasColumnName("kKundenKategorie").IsOptional().HasColumnType("int");
            // Text columns are nvarchar, which is Unicode, unless IsUnicode(false) is set.
            // HasMaxLength counts characters, so KundenNr allows up to 30 characters.
            Property(x => x.KundenNr).HasColumnName("cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Firma).HasColumnName("cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Email).HasColumnName("cEmail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // IsUnicode(false) makes EF send values as non-Unicode varchar, which matches the
            // column when this key member is compared in queries. The value is a single character
            // and can never be null.
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.Aktiv).HasColumnName("cAktiv").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Optional one-character flags use fixed-length char(1) and may be null. The key
            // flags, Anmerkung, Aktiv and Status, are required varchar(1) instead.
            Property(x => x.Haendler).HasColumnName("cHaendler").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. For example,
            // 12.5 is held as 12.5000000000000.
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Ustid).HasColumnName("cUSTID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Newsletter).HasColumnName("cNewsletter").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Zusatz).HasColumnName("cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.ZHaenden).HasColumnName("cZHaenden").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.EbayName).HasColumnName("cEbayName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BuyerId).HasColumnName("kBuyer").IsOptional().HasColumnType("int");
            Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The birthday is stored as text of at most 10 characters, not as a date, so this
            // mapping applies no date parsing or validation.
            Property(x => x.Geburtstag).HasColumnName("cGeburtstag").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Www).HasColumnName("cWWW").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sperre).HasColumnName("cSperre").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.PostId).HasColumnName("cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsOptional().HasColumnType("int");
            // The tinyint columns, Drittland, Mahnstopp, FirmaId and Vertreter, hold values from 0
            // to 255.
            Property(x => x.Drittland).HasColumnName("nDrittland").IsOptional().HasColumnType("tinyint");
            Property(x => x.Zahlungsziel).HasColumnName("nZahlungsziel").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
            Property(x => x.Iso).HasColumnName("cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Herkunft).HasColumnName("cHerkunft").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KassenKunde).HasColumnName("cKassenKunde").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Status).HasColumnName("cStatus").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.HrNr).HasColumnName("cHRNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
            Property(x => x.SteuerNr).HasColumnName("cSteuerNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kreditlimit).HasColumnName("nKreditlimit").IsOptional().HasColumnType("int");
            Property(x => x.KundenDrucktextId).HasColumnName("kKundenDrucktext").IsOptional().HasColumnType("int");
            Property(x => x.Mahnstopp).HasColumnName("nMahnstopp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Mahnrhythmus).HasColumnName("nMahnrhythmus").IsRequired().HasColumnType("int");
            // FirmaId is tinyint while every other id column here is int, so company ids above 255
            // cannot be represented.
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("tinyint");
            Property(x => x.Provision).HasColumnName("fProvision").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Vertreter).HasColumnName("nVertreter").IsRequired().HasColumnType("tinyint");
            Property(x => x.Skonto).HasColumnName("fSkonto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.SkontoInTagen).HasColumnName("nSkontoInTagen").IsRequired().HasColumnType("int");
        }
    }
}
