/*
 * Maps DbeS_QuickSyncQueueView onto the vQuickSyncQueue view in Entity Framework 6, declaring
 * column names, SQL types and nullability, plus a composite key because the view supplies none.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_QuickSyncQueueViewConfiguration : EntityTypeConfiguration<DbeS_QuickSyncQueueView>
    {
        public DbeS_QuickSyncQueueViewConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_QuickSyncQueueViewConfiguration(string schema) 
        {
			ToTable(schema + ".vQuickSyncQueue");
			// Find expects its values in the key order ArtikelId, ShopId, Aktion.
			HasKey(x => new {x.ArtikelId, x.ShopId, x.Aktion});

            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            // Fixed-length non-Unicode char(1); because the column is optional, an absent value
            // comes back as null.
            Property(x => x.Inet).HasColumnName(@"cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktion).HasColumnName(@"nAktion").IsRequired().HasColumnType("int");
            Property(x => x.InBearbeitung).HasColumnName(@"nInBearbeitung").IsOptional().HasColumnType("tinyint");
        }
    }
}
