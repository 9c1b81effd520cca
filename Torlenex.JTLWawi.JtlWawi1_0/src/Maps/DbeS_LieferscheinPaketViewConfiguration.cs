/*
 * Maps DbeS_LieferscheinPaketView to vLieferscheinPaket in a schema the caller chooses, or DbeS by
 * default. It gives each property its column name, SQL type and text limit. Rows are identified by
 * the pair of LieferscheinId and VersandId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_LieferscheinPaketViewConfiguration : EntityTypeConfiguration<DbeS_LieferscheinPaketView>
    {
        public DbeS_LieferscheinPaketViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_LieferscheinPaketViewConfiguration(string schema)
        {
            ToTable(schema + ".vLieferscheinPaket");
            // One LieferscheinId can appear with several VersandId values, and each pair becomes
            // its own entity. Rows that repeat the same pair resolve to one tracked instance.
            HasKey(x => new { x.LieferscheinId, x.VersandId});

            Property(x => x.LieferscheinId).HasColumnName("kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.VersandId).HasColumnName("kVersand").IsRequired().HasColumnType("int");

            Property(x => x.Logistiker)
                .HasColumnName("cLogistiker")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // LogistikUrl allows up to 4000 characters, the largest limit in this mapping. The
            // other text columns stop at 255.
            Property(x => x.LogistikUrl)
                .HasColumnName("cLogistikURL")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000);

            Property(x => x.IdentCode)
                .HasColumnName("cIdentCode")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Erstellt maps to SQL datetime and, like every non-key column here, is optional.
            Property(x => x.Erstellt)
                .HasColumnName("dErstellt")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Hinweis)
                .HasColumnName("cHinweis")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
        }
    }
}
