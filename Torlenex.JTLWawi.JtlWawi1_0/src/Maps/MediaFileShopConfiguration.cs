/*
 * Maps MediaFileShop onto tMedienDateiShop, one row per media file and shop pair, carrying two
 * required flags and a row version. Both key parts are supplied by the caller, and no navigation
 * properties are configured.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class MediaFileShopConfiguration : EntityTypeConfiguration<MediaFileShop>
    {
        public MediaFileShopConfiguration()
            : this("dbo")
        {
        }
    
        public MediaFileShopConfiguration(string schema)
        {
            ToTable(schema + ".tMedienDateiShop");
            // The key order is MedienDateiId then ShopId, which is the argument order for Find.
            // Neither part is generated, so both must be set before inserting.
            HasKey(x => new { x.MedienDateiId, x.ShopId });
    
            // Properties
            // Primitive Properties
            Property(x => x.MedienDateiId)
                .IsRequired()
                .HasColumnName("kMedienDatei")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
    
            Property(x => x.ShopId)
                .IsRequired()
                .HasColumnName("kShop")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
    
            // The store type name "charbool" is passed to EF exactly as written. Both flag columns
            // are required, so every row holds a value for each.
            Property(x => x.Inet)
                .IsRequired()
                .HasColumnName("cInet")
                .HasColumnType("charbool");
    
            Property(x => x.DelInet)
                .IsRequired()
                .HasColumnName("cDelInet")
                .HasColumnType("charbool");
    
            // A stale row version makes an update or delete fail with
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
