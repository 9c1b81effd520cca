/*
 * Maps LagerBestandProLagerAlleView onto the vLagerBestandProLagerAlle view, with schema dbo by
 * default; each entity is identified by article and warehouse together.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LagerBestandProLagerAlleViewConfiguration : EntityTypeConfiguration<LagerBestandProLagerAlleView>
    {
        public LagerBestandProLagerAlleViewConfiguration()
            : this("dbo")
        {
        }
    
        public LagerBestandProLagerAlleViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerBestandProLagerAlle");
            HasKey(x => new { x.ArtikelId, x.WarenlagerId });
    
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
            // The stock figure is nullable and uses decimal(28,14), which is wider than the
            // (25,13) used by the other stock maps here.
            Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
        }
    }
}
