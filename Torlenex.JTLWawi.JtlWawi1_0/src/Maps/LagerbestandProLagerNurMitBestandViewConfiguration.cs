/*
 * Maps LagerbestandProLagerNurMitBestandView onto the vLagerbestandProLagerNurMitBestand view,
 * with schema dbo by default. It uses the same three columns and article-plus-warehouse key as the
 * LagerBestandProLagerAlleView mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LagerbestandProLagerNurMitBestandViewConfiguration : EntityTypeConfiguration<LagerbestandProLagerNurMitBestandView>
    {
        public LagerbestandProLagerNurMitBestandViewConfiguration()
            : this("dbo")
        {
        }
    
        public LagerbestandProLagerNurMitBestandViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerbestandProLagerNurMitBestand");
            // EF identifies each entity by this pair, so rows that repeat an article and warehouse
            // would load as one entity.
            HasKey(x => new { x.ArtikelId, x.WarenlagerId });
    
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
            // Bestand is nullable, with decimal(28,14) precision.
            Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
        }
    }
}
