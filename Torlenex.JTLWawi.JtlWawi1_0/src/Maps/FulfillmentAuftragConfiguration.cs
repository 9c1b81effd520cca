/*
 * Maps the FulfillmentAuftrag entity onto the tFulfillmentAuftrag table using the Entity Framework
 * 6 fluent API. The schema constructor sets the table name, the primary key, and each property's
 * column name, SQL type, nullability and size. Entity Framework reads this configuration when it
 * builds its model, not on each query. The parameterless constructor only forwards a default
 * schema, so both constructors produce the same mapping.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    // tFulfillmentAuftrag
    public class FulfillmentAuftragConfiguration : EntityTypeConfiguration<FulfillmentAuftrag>
    {
        /// <summary>
        /// Chains to the schema constructor with "dbo", so the table resolves to
        /// dbo.tFulfillmentAuftrag.
        /// </summary>
        public FulfillmentAuftragConfiguration()
            : this("dbo")
        {
        }

        public FulfillmentAuftragConfiguration(string schema)
        {
            // The schema is joined to the table name with a dot and is not checked, so passing
            // "xy" maps the entity to xy.tFulfillmentAuftrag.
            ToTable(schema + ".tFulfillmentAuftrag");
            // FulfillmentAuftragId is the single-column key Entity Framework uses to track
            // instances and to target its UPDATE and DELETE statements.
            HasKey(x => x.FulfillmentAuftragId);

            // Identity means the database assigns kFulfillmentAuftrag on insert; Entity Framework
            // leaves it out of the INSERT and copies the generated value back into the entity
            // after SaveChanges.
            Property(x => x.FulfillmentAuftragId).HasColumnName("kFulfillmentAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The k-prefixed columns from here down to kSprache are mapped as optional scalar
            // ints. This class configures no relationship or navigation for them, so any link to
            // other tables is not modelled here.
            Property(x => x.LieferscheinId).HasColumnName("kLieferschein").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.LieferadresseId).HasColumnName("kLieferadresse").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.UserId).HasColumnName("kUser").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
            Property(x => x.FulfillmentDienstleister).HasColumnName("nFulfillmentDienstleister").IsOptional().HasColumnType("int");
            Property(x => x.Status).HasColumnName("nStatus").IsOptional().HasColumnType("int");
            // HasMaxLength sets the nvarchar size in the model, for example 50 characters for
            // cBestellnummer and 1000 for cKommentar.
            Property(x => x.Bestellnummer).HasColumnName("cBestellnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Lieferscheinnummer).HasColumnName("cLieferscheinnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.LieferAdresseKundennummer).HasColumnName("cLieferAdresseKundennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LieferAdresseFirma).HasColumnName("cLieferAdresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LieferAdresseAnrede).HasColumnName("cLieferAdresseAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LieferAdresseTitel).HasColumnName("cLieferAdresseTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.LieferAdresseVorname).HasColumnName("cLieferAdresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(126);
            Property(x => x.LieferAdresseName).HasColumnName("cLieferAdresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(126);
            Property(x => x.LieferAdresseStrasse).HasColumnName("cLieferAdresseStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferAdressePlz).HasColumnName("cLieferAdressePLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.LieferAdresseOrt).HasColumnName("cLieferAdresseOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.LieferAdresseLand).HasColumnName("cLieferAdresseLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.LieferAdresseTel).HasColumnName("cLieferAdresseTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LieferAdresseFax).HasColumnName("cLieferAdresseFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LieferAdresseEmail).HasColumnName("cLieferAdresseEmail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The d-prefixed columns use SQL Server datetime, which cannot hold dates before 1753
            // and stores time only to about 3 ms, so a DateTime.MinValue on the entity cannot be
            // written.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.Gedruckt).HasColumnName("dGedruckt").IsOptional().HasColumnType("datetime");
            Property(x => x.Gemailt).HasColumnName("dGemailt").IsOptional().HasColumnType("datetime");
            Property(x => x.Gefaxt).HasColumnName("dGefaxt").IsOptional().HasColumnType("datetime");
            Property(x => x.ApiVersendet).HasColumnName("dApiVersendet").IsOptional().HasColumnType("datetime");
            Property(x => x.InBearbeitung).HasColumnName("dInBearbeitung").IsOptional().HasColumnType("datetime");
            Property(x => x.LieferPrioritaet).HasColumnName("cLieferPrioritaet").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Bestelldatum).HasColumnName("dBestelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.LieferAdressZusatz).HasColumnName("cLieferAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferZusatz).HasColumnName("cLieferZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            // There is no HasMaxLength here, so cFehlermeldung carries no length limit in the
            // model, unlike the sized text columns around it. cStornoGrund below is configured the
            // same way.
            Property(x => x.Fehlermeldung).HasColumnName("cFehlermeldung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LieferadresseBundesland).HasColumnName("cLieferadresseBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.OutboundId).HasColumnName("cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // bRowversion is the optimistic-concurrency token. SQL Server changes the 8-byte
            // timestamp on every write, and Computed makes Entity Framework read it back after an
            // insert or update. IsRowVersion puts its loaded value into the WHERE clause of each
            // UPDATE and DELETE. If another writer changed the row in the meantime, no row matches
            // and SaveChanges throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.StornoCode).HasColumnName("cStornoCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StornoGrund).HasColumnName("cStornoGrund").IsOptional().HasColumnType("nvarchar");

        }
    }
}
