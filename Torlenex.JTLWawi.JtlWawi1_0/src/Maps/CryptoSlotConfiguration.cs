/*
 * Maps the tCryptoSlot table for Entity Framework 6: an identity key, a slot number, two user key
 * columns, a required variable-length binary value and a row version maintained by the server. The
 * parameterless constructor passes "dbo" as the schema.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tCryptoSlot
    public class CryptoSlotConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CryptoSlot>
    {
        public CryptoSlotConfiguration()
            : this("dbo")
        {
        }
 
        public CryptoSlotConfiguration(string schema)
        {
            ToTable(schema + ".tCryptoSlot");
            HasKey(x => x.CryptoSlotId);
            Property(x => x.CryptoSlotId).HasColumnName(@"kCryptoSlot").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.SlotId).HasColumnName(@"nSlotId").IsRequired().HasColumnType("int");
            // Both user ids here are plain required int columns with no navigation configured, so
            // Entity Framework treats them as scalars and does not check them as relationships.
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.CryptedSlotkey).HasColumnName(@"bCryptedSlotkey").IsRequired().HasColumnType("varbinary");
            Property(x => x.BenutzerZugewiesenDurchId).HasColumnName(@"kBenutzerZugewiesenDurch").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
