/*
 * Tells Entity Framework 6 how DbeS_QuickSyncBestandQueueView reads the vQuickSyncBestandQueue
 * view: schema, column names, SQL types and the columns that identify a row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_QuickSyncBestandQueueViewConfiguration : EntityTypeConfiguration<DbeS_QuickSyncBestandQueueView>
    {
        public DbeS_QuickSyncBestandQueueViewConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_QuickSyncBestandQueueViewConfiguration(string schema) 
        {
			ToTable(schema + ".vQuickSyncBestandQueue");
			// A view has no primary key, so this triple stands in for one; rows repeating the same
			// ArtikelId, ShopId and Aktion map to the same tracked entity, and Find takes the
			// values in this order.
			HasKey(x => new {x.ArtikelId, x.ShopId, x.Aktion});

            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.Inet).HasColumnName(@"cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktion).HasColumnName(@"nAktion").IsRequired().HasColumnType("int");
            Property(x => x.InBearbeitung).HasColumnName(@"nInBearbeitung").IsOptional().HasColumnType("tinyint");
        }
    }
}
