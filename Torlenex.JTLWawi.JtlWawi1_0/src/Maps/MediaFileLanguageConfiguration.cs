/*
 * Maps MediaFileLanguage onto tMedienDateiSprache, one row per media file and language, keyed by
 * both ids together. Neither key part is generated, and no relationships are configured here. Name
 * and Beschreibung are optional texts, and bRowversion guards updates and deletes.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class MediaFileLanguageConfiguration : EntityTypeConfiguration<MediaFileLanguage>
    {
        public MediaFileLanguageConfiguration()
            : this("dbo")
        {
        }
    
        public MediaFileLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tMedienDateiSprache");
            // The key order is MedienDateiId then SpracheId, so Find takes the values in that
            // order, e.g. Find(10, 2).
            HasKey(x => new { x.MedienDateiId, x.SpracheId });
    
            // Properties
            // Primitive Properties
            Property(x => x.MedienDateiId)
                .IsRequired()
                .HasColumnName("kMedienDatei")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
    
            // With DatabaseGeneratedOption.None on both parts, the caller supplies both ids.
            // Inserting the same pair twice violates the key.
            Property(x => x.SpracheId)
                .IsRequired()
                .HasColumnName("kSprache")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
    
            Property(x => x.Name)
                .IsOptional()
                .HasColumnName("cName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // Beschreibung has no maximum length set here, unlike Name at 255.
            Property(x => x.Beschreibung)
                .IsOptional()
                .HasColumnName("cBeschreibung")
                .HasColumnType("nvarchar");
    
            // A stale value makes the update or delete match no row, and SaveChanges throws.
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
