/*
 * Maps WMS_InventurArtikel to its table for Entity Framework 6. Each row is keyed by an article
 * and an inventory together. Each row must belong to an existing WmsInventur through the required
 * relationship declared last, which also fills that inventory's WMS_InventurArtikels collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WMS_InventurArtikelConfiguration : EntityTypeConfiguration<WMS_InventurArtikel>
    {
        public WMS_InventurArtikelConfiguration()
            : this("WMS")
        {
        }
 
        public WMS_InventurArtikelConfiguration(string schema)
        {
            ToTable(schema +".tInventurArtikel");
            // The key is composite, so one article can appear once per inventory. The member order
            // sets the key order that Find expects, as in Find(artikelId, wmsInventurId).
            HasKey(x => new { x.ArtikelId, x.WmsInventurId });
            // With no generated values, the caller must set both key parts before insert.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.WmsInventurId).HasColumnName(@"kWmsInventur").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Bearbeitet).HasColumnName(@"nBearbeitet").IsRequired().HasColumnType("tinyint");
            // Optional, so a null date is stored as NULL.
            Property(x => x.InventurDatum).HasColumnName(@"dInventurDatum").IsOptional().HasColumnType("datetime");
            // Foreign keys
            HasRequired(a => a.WmsInventur).WithMany(b => b.WMS_InventurArtikels).HasForeignKey(c => c.WmsInventurId);
        }
    }

}
