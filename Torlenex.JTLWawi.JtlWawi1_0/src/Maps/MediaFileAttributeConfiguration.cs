/*
 * Maps MediaFileAttribute onto tMedienDateiAttribut as a flat row with an identity key, two
 * required int ids, a required name and value, and a row version. This class configures no
 * relationships. In this model kMedienDatei and kSprache are plain int columns.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class MediaFileAttributeConfiguration : EntityTypeConfiguration<MediaFileAttribute>
    {
        public MediaFileAttributeConfiguration()
            : this("dbo")
        {
        }
    
        public MediaFileAttributeConfiguration(string schema)
        {
            ToTable(schema + ".tMedienDateiAttribut");
            // The key is an identity. The database assigns it on insert and EF copies it back into
            // MediendateiAttributId.
            HasKey(x => x.MediendateiAttributId);
    
            // Properties
            // Primitive Properties
            Property(x => x.MediendateiAttributId)
                .IsRequired()
                .HasColumnName("kMediendateiAttribut")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
    
            Property(x => x.MedienDateiId)
                .IsRequired()
                .HasColumnName("kMedienDatei")
                .HasColumnType("int");
    
            Property(x => x.SpracheId)
                .IsRequired()
                .HasColumnName("kSprache")
                .HasColumnType("int");
    
            // The required strings map to non-nullable columns, so a null Name or Wert cannot be
            // stored.
            Property(x => x.Name)
                .IsRequired()
                .HasColumnName("cName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // Wert gets no maximum length here, while Name is limited to 255 characters.
            Property(x => x.Wert)
                .IsRequired()
                .HasColumnName("cWert")
                .HasColumnType("nvarchar");
    
            // A stale value makes an update or delete match no row, and SaveChanges throws
            // DbUpdateConcurrencyException.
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
