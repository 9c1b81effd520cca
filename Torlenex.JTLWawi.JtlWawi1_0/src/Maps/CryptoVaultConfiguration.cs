/*
 * Maps the tCryptoVault table for Entity Framework 6, with an identity key, a slot number, a
 * variable-length data column, a 16-byte Iv column and a row version; "dbo" is the default schema.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tCryptoVault
    public class CryptoVaultConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CryptoVault>
    {
        public CryptoVaultConfiguration()
            : this("dbo")
        {
        }
 
        public CryptoVaultConfiguration(string schema)
        {
            ToTable(schema + ".tCryptoVault");
            HasKey(x => x.CryptoVaultId);
            Property(x => x.CryptoVaultId).HasColumnName(@"kCryptoVault").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.SlotId).HasColumnName(@"nSlotId").IsRequired().HasColumnType("int");
            Property(x => x.Daten).HasColumnName(@"bDaten").IsRequired().HasColumnType("varbinary");
            // A binary column with HasMaxLength(16) is fixed-size, so SQL Server pads shorter
            // values with zero bytes up to 16.
            Property(x => x.Iv).HasColumnName(@"bIv").IsRequired().HasColumnType("binary").HasMaxLength(16);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
