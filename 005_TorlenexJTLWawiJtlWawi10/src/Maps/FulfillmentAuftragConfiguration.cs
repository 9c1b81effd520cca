/*
 * Maps the FulfillmentAuftrag entity onto the tFulfillmentAuftrag table for Entity Framework 6,
 * setting the table, the key and each mapped column's name, SQL type, nullability and length. All
 * of it runs in the constructor, so an instance is complete once built and takes effect when it is
 * added to the model builder's configurations before the model is created. Only the identity key
 * and the row version are produced by the database; every other column is written from the entity
 * as it stands.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Defines a data map for a <see cref="FulfillmentAuftrag" />.
    /// </summary>
    public class FulfillmentAuftragConfiguration
        : EntityTypeConfiguration<FulfillmentAuftrag>
    {
        /// <summary>
        /// Delegates to the schema constructor with "dbo", so the default mapping targets
        /// dbo.tFulfillmentAuftrag.
        /// </summary>
        public FulfillmentAuftragConfiguration()
            : this("dbo")
        {
        }

        public FulfillmentAuftragConfiguration(string schema)
        {
            // The schema is joined by plain concatenation, so "sales" gives
            // sales.tFulfillmentAuftrag, and a null schema gives ".tFulfillmentAuftrag" because
            // string concatenation treats null as empty.
            this.ToTable(schema + ".tFulfillmentAuftrag");
            this.HasKey(x => x.FulfillmentAuftragId);

            // The key is an identity column: SQL Server assigns it on insert and EF reads the new
            // value back, so a value set on a new entity is not sent in the INSERT.
            this.Property(x => x.FulfillmentAuftragId).HasColumnName(@"kFulfillmentAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // These int columns are nullable, and no relationship is configured in this
            // constructor, so from this mapping alone EF treats them as plain values and neither
            // loads nor checks the rows they refer to.
            this.Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsOptional().HasColumnType("int");
            this.Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            this.Property(x => x.LieferadresseId).HasColumnName(@"kLieferadresse").IsOptional().HasColumnType("int");
            this.Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            this.Property(x => x.UserId).HasColumnName(@"kUser").IsOptional().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.SpracheId).HasColumnName(@"kSprache").IsOptional().HasColumnType("int");
            this.Property(x => x.FulfillmentDienstleister).HasColumnName(@"nFulfillmentDienstleister").IsOptional().HasColumnType("int");
            this.Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("int");
            // The varchar lengths are limits that EF checks on save when its default validation is
            // on; for example, a 31-character order number fails validation before any SQL is
            // sent. IsUnicode(false) keeps the values non-Unicode to match the varchar columns.
            this.Property(x => x.Bestellnummer).HasColumnName(@"cBestellnummer").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(30);
            this.Property(x => x.Lieferscheinnummer).HasColumnName(@"cLieferscheinnummer").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().IsUnicode(false).HasColumnType("varchar")
                .HasMaxLength(1000);
            this.Property(x => x.LieferAdresseKundennummer).HasColumnName(@"cLieferAdresseKundennummer").IsOptional()
                .IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            this.Property(x => x.LieferAdresseFirma).HasColumnName(@"cLieferAdresseFirma").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(128);
            this.Property(x => x.LieferAdresseAnrede).HasColumnName(@"cLieferAdresseAnrede").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(30);
            this.Property(x => x.LieferAdresseTitel).HasColumnName(@"cLieferAdresseTitel").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(64);
            this.Property(x => x.LieferAdresseVorname).HasColumnName(@"cLieferAdresseVorname").IsOptional()
                .IsUnicode(false).HasColumnType("varchar").HasMaxLength(126);
            this.Property(x => x.LieferAdresseName).HasColumnName(@"cLieferAdresseName").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(126);
            this.Property(x => x.LieferAdresseStrasse).HasColumnName(@"cLieferAdresseStrasse").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.LieferAdressePlz).HasColumnName(@"cLieferAdressePLZ").IsOptional().IsUnicode(false)
              .HasColumnType("varchar").HasMaxLength(24);
            this.Property(x => x.LieferAdresseOrt).HasColumnName(@"cLieferAdresseOrt").IsOptional().IsUnicode(false).HasColumnType("varchar")
                .HasMaxLength(64);
            this.Property(x => x.LieferAdresseLand).HasColumnName(@"cLieferAdresseLand").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(64);
            this.Property(x => x.LieferAdresseTel).HasColumnName(@"cLieferAdresseTel").IsOptional().IsUnicode(false).HasColumnType("varchar")
                .HasMaxLength(30);
            this.Property(x => x.LieferAdresseFax).HasColumnName(@"cLieferAdresseFax").IsOptional().IsUnicode(false).HasColumnType("varchar")
                .HasMaxLength(30);
            this.Property(x => x.LieferAdresseEmail).HasColumnName(@"cLieferAdresseEmail").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            // Each status timestamp is a nullable datetime, and SQL Server's datetime type cannot
            // store dates before 1753, so an unset DateTime.MinValue would be rejected where null
            // would not.
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Gedruckt).HasColumnName(@"dGedruckt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Gemailt).HasColumnName(@"dGemailt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Gefaxt).HasColumnName(@"dGefaxt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ApiVersendet).HasColumnName(@"dApiVersendet").IsOptional().HasColumnType("datetime");
            this.Property(x => x.InBearbeitung).HasColumnName(@"dInBearbeitung").IsOptional().HasColumnType("datetime");
            this.Property(x => x.LieferPrioritaet).HasColumnName(@"cLieferPrioritaet")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);
            this.Property(x => x.Bestelldatum).HasColumnName(@"dBestelldatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.LieferAdressZusatz).HasColumnName(@"cLieferAdressZusatz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.LieferZusatz)
                .HasColumnName(@"cLieferZusatz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(60);
            // Fehlermeldung has no max length mapped, so EF applies no length check to it; the
            // same holds for StornoGrund below.
            this.Property(x => x.Fehlermeldung)
                .HasColumnName(@"cFehlermeldung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");
            this.Property(x => x.LieferadresseBundesland).HasColumnName(@"cLieferadresseBundesland").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.OutboundId)
                .HasColumnName(@"cOutboundId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            // The 8-byte timestamp is a row version: EF never writes it, reads the new value after
            // each insert or update, and adds the original value to the WHERE clause of updates
            // and deletes. If someone else changed the row since it was loaded, SaveChanges throws
            // a concurrency exception instead of overwriting that change.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8).HasColumnType("timestamp");
            // StornoCode is capped at 255 characters, while StornoGrund below has no cap.
            this.Property(x => x.StornoCode)
                .HasColumnName(@"cStornoCode")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.StornoGrund)
                .HasColumnName(@"cStornoGrund")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");
        }
    }
}
