/*
 * Maps DbeS_QuickSyncPreisQueueView onto the vQuickSyncPreisQueue view for Entity Framework 6,
 * using the same columns, types and three-part key as the QuickSyncBestand queue mapping, so this
 * view has to expose that same shape.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_QuickSyncPreisQueueViewConfiguration : EntityTypeConfiguration<DbeS_QuickSyncPreisQueueView>
    {
        /// <summary>
        /// Without an argument the view is read from the DbeS schema; other schemas go through the
        /// second constructor, which prefixes the view name with the schema and a dot.
        /// </summary>
        public DbeS_QuickSyncPreisQueueViewConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_QuickSyncPreisQueueViewConfiguration(string schema) 
        {
			ToTable(schema + ".vQuickSyncPreisQueue");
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
