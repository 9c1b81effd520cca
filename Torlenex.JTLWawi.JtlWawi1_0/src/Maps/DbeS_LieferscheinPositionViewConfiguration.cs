/*
 * Maps DbeS_LieferscheinPositionView to vLieferscheinPosition in a schema the caller chooses, or
 * DbeS by default. It uses a three-part key and a high-precision decimal quantity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_LieferscheinPositionViewConfiguration : EntityTypeConfiguration<DbeS_LieferscheinPositionView>
    {
        public DbeS_LieferscheinPositionViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_LieferscheinPositionViewConfiguration(string schema)
        {
            ToTable(schema + ".vLieferscheinPosition");
            // Anzahl is part of the key, so rows for the same LieferscheinPosId with different
            // quantities stay separate entities.
            HasKey(x => new { x.LieferscheinId, x.LieferscheinPosId, x.Anzahl});

            Property(x => x.LieferscheinId).HasColumnName("kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName("kLieferscheinPos").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsOptional().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so the largest
            // value is 999999999999.9999999999999.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
        }
    }
}
