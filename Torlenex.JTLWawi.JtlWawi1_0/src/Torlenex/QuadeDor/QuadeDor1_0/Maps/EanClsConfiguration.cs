/*
 * Maps the EanCls entity onto the tEAN table, keyed by its EAN string, with two optional datetime
 * columns and a server-maintained row version.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // EANCls
    public class EanClsConfiguration : EntityTypeConfiguration<EanCls>
    {
        public EanClsConfiguration()
            : this("dbo")
        {
        }
    
        public EanClsConfiguration(string schema)
        {
            ToTable(schema + ".tEAN");
            // The key is the nvarchar(255) Ean value itself, and DatabaseGeneratedOption.None
            // tells EF that the database does not create it. Each new entity must therefore carry
            // its own unique Ean before saving, and a second row with the same value fails the key
            // constraint.
            HasKey(x => x.Ean);
    
            // Properties
            Property(x => x.Ean)
                .HasColumnName(@"cEAN")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
    
            Property(x => x.Importdatum)
                .HasColumnName(@"dImportdatum")
                .IsOptional()
                .HasColumnType("datetime");
    
            Property(x => x.LockDate)
                .HasColumnName(@"dLockDate")
                .IsOptional()
                .HasColumnType("datetime");
    
            // With the row version, two concurrent updates to the same EAN row make the later save
            // fail instead of overwriting the earlier one.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    
        }
    }
    
}
// </auto-generated>
