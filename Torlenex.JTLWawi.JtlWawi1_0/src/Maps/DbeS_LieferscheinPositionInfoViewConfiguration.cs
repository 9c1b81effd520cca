/*
 * Maps DbeS_LieferscheinPositionInfoView to vLieferscheinPositionInfo in a schema given by the
 * caller, or DbeS by default. The key is LieferscheinPosId alone.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_LieferscheinPositionInfoViewConfiguration : EntityTypeConfiguration<DbeS_LieferscheinPositionInfoView>
    {
        public DbeS_LieferscheinPositionInfoViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_LieferscheinPositionInfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vLieferscheinPositionInfo");
            // With a one-column key, rows sharing a LieferscheinPosId are treated as one entity.
            // Seriennr, Mhd and ChargenNr are therefore read as a single set per position.
            HasKey(x => x.LieferscheinPosId);

            Property(x => x.LieferscheinPosId).HasColumnName("kLieferscheinPos").IsRequired().HasColumnType("int");
            Property(x => x.Seriennr).HasColumnName("cSeriennr").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Mhd).HasColumnName("dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.ChargenNr).HasColumnName("cChargenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
