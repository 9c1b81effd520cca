/*
 * Maps DbeS_LieferstatusView to vLieferstatus in a schema chosen by the caller, or DbeS by
 * default. Each entry carries one optional Name per SpracheId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_LieferstatusViewConfiguration : EntityTypeConfiguration<DbeS_LieferstatusView>
    {
        public DbeS_LieferstatusViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_LieferstatusViewConfiguration(string schema)
        {
            ToTable(schema + ".vLieferstatus");
            // SpracheId is in the key, so the same LieferStatusId appears once for each SpracheId.
            // Each combination is a separate entity.
            HasKey(x => new { x.LieferStatusId, x.SpracheId});

            Property(x => x.LieferStatusId).HasColumnName("kLieferStatus").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
