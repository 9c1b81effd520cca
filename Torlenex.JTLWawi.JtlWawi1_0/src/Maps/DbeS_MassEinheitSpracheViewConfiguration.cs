/*
 * Maps DbeS_MassEinheitSpracheView to vMassEinheitSprache in a schema chosen by the caller, or
 * DbeS by default. Each entry carries one optional Name per SpracheId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_MassEinheitSpracheViewConfiguration : EntityTypeConfiguration<DbeS_MassEinheitSpracheView>
    {
        public DbeS_MassEinheitSpracheViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_MassEinheitSpracheViewConfiguration(string schema)
        {
            ToTable(schema + ".vMassEinheitSprache");
            // The key pairs MassEinheitId with SpracheId, so each MassEinheitId appears once for
            // each SpracheId. Each combination is a separate entity.
            HasKey(x => new { x.MassEinheitId, x.SpracheId});

            Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
