/*
 * Maps MediaServerDirectory onto tMedienDir. Directory rows carry a name, an optional parent id, a
 * required delete flag and shop id, and a row version. No relationships are configured, so the
 * parent id is a plain nullable int.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class MediaServerDirectoryConfiguration : EntityTypeConfiguration<MediaServerDirectory>
    {
        public MediaServerDirectoryConfiguration()
            : this("dbo")
        {
        }
    
        public MediaServerDirectoryConfiguration(string schema)
        {
            ToTable(schema + ".tMedienDir");
            // Unlike the identity keys in the other maps, kMedienDir uses
            // DatabaseGeneratedOption.None. The caller must assign each id before inserting, and a
            // reused id violates the key.
            HasKey(x => x.MedienDirId);
    
            // Properties
            // Primitive Properties
            Property(x => x.MedienDirId)
                .IsRequired()
                .HasColumnName("kMedienDir")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
    
            Property(x => x.Name)
                .IsOptional()
                .HasColumnName("cName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // ParentDirId is nullable and has no navigation here, so EF neither loads the parent
            // row nor requires it to exist.
            Property(x => x.ParentDirId)
                .IsOptional()
                .HasColumnName("kParentDir")
                .HasColumnType("int");
    
            // The store type name "intbool" is passed through as written, and the column is
            // required.
            Property(x => x.Del)
                .IsRequired()
                .HasColumnName("nDel")
                .HasColumnType("intbool");
    
            Property(x => x.ShopId)
                .IsRequired()
                .HasColumnName("kShop")
                .HasColumnType("int");
    
            // Updates and deletes check this value, and a mismatch makes SaveChanges throw.
            Property(x => x.Rowversion)
                .IsRequired()
                .HasColumnName("bRowversion")
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsFixedLength()
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
