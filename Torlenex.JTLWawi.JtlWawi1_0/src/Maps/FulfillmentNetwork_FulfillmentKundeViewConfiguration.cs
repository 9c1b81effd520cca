/*
 * Maps the FulfillmentNetwork customer view onto its entity for Entity Framework 6, so that rows
 * of vFulfillmentKunde are read as FulfillmentNetwork_FulfillmentKundeView objects. The
 * constructor places the view inside a chosen schema and declares a ten-column composite key. It
 * then binds each property to its column name, SQL type, nullability and length. The mapping takes
 * effect only when an instance is registered with a model builder's configurations.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillmentKundeViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillmentKundeView>
    {
        /// <summary>
        /// Delegates to the schema constructor with "FulfillmentNetwork", so the default mapping
        /// reads FulfillmentNetwork.vFulfillmentKunde.
        /// </summary>
        public FulfillmentNetwork_FulfillmentKundeViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }
    
        /// <summary>
        /// Lets callers map the same view under another schema. All mapping steps live here, so
        /// both constructors produce identical column settings.
        /// </summary>
        public FulfillmentNetwork_FulfillmentKundeViewConfiguration(string schema)
        {
            // The schema is joined to the view name with a dot: for example, schema "Test" targets
            // Test.vFulfillmentKunde. EF reads the name as schema plus table even though the
            // source is a view.
            ToTable(schema + ".vFulfillmentKunde");
            // The key lists exactly the ten columns marked required below, which gives EF an
            // identity for view rows. Rows that agree on all ten values are tracked as one entity,
            // so changing this list changes which rows EF tells apart.
            HasKey(x => new { x.KundeId, x.LieferantId, x.StandardFirma, x.FulfillerEinstellungenId, x.AbrechnungsZeitraum, x.AbrechnungId, x.AbrechnungInitial, x.AbrechnungStart, x.AbrechnungEnde, x.KundeFirmaId });

            // Required columns map to non-null values. The IsOptional columns that follow accept
            // NULL, and HasMaxLength caps each nvarchar column, for example cKundenNr at 30
            // characters.
            this.Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
            this.Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            this.Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            this.Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.EMail).HasColumnName(@"cEMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsOptional().HasColumnType("int");
            this.Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.KundenKategorieId).HasColumnName(@"kKundenKategorie").IsOptional().HasColumnType("int");
            this.Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Zusatz).HasColumnName(@"cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            this.Property(x => x.PostId).HasColumnName(@"cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Kategorie).HasColumnName(@"cKategorie").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            this.Property(x => x.FulfillmentSupplierId).HasColumnName(@"cFulfillmentSupplierId").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsRequired().HasColumnType("int");
            this.Property(x => x.StandardFirma).HasColumnName(@"nStandardFirma").IsRequired().HasColumnType("int");
            this.Property(x => x.FulfillerEinstellungenId).HasColumnName(@"kFulfillerEinstellungen").IsRequired().HasColumnType("int");
            this.Property(x => x.PrefixAbrechnung).HasColumnName(@"cPrefixAbrechnung").IsOptional().HasColumnType("nvarchar").HasMaxLength(12);
            this.Property(x => x.SuffixAbrechnung).HasColumnName(@"cSuffixAbrechnung").IsOptional().HasColumnType("nvarchar").HasMaxLength(12);
            // A tinyint holds 0 to 255, so the billing period value must fit that range. It is
            // also a member of the composite key.
            this.Property(x => x.AbrechnungsZeitraum).HasColumnName(@"nAbrechnungsZeitraum").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.AbrechnungId).HasColumnName(@"kAbrechnung").IsRequired().HasColumnType("int");
            this.Property(x => x.AbrechnungInitial).HasColumnName(@"dAbrechnungInitial").IsRequired().HasColumnType("datetime");
            this.Property(x => x.AbrechnungStart).HasColumnName(@"dAbrechnungStart").IsRequired().HasColumnType("datetime");
            this.Property(x => x.AbrechnungEnde).HasColumnName(@"dAbrechnungEnde").IsRequired().HasColumnType("datetime");
            this.Property(x => x.BestandserfassungModus).HasColumnName(@"nBestandserfassungModus").IsOptional().HasColumnType("int");
            // kKundeFirma is also a tinyint key member, so company ids above 255 cannot be
            // represented here.
            this.Property(x => x.KundeFirmaId).HasColumnName(@"kKundeFirma").IsRequired().HasColumnType("tinyint");
        }
    }
}
