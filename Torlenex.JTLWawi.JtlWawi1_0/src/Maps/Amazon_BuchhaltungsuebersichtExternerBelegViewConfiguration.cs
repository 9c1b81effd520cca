/*
 * Maps the rows of the vBuchhaltungsuebersichtExternerBeleg view onto an entity, under the
 * "Amazon" schema unless another schema name is passed in. The key combines the id with the
 * number, date and currency columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_BuchhaltungsuebersichtExternerBelegViewConfiguration
        : EntityTypeConfiguration<Amazon_BuchhaltungsuebersichtExternerBelegView>
    {
        public Amazon_BuchhaltungsuebersichtExternerBelegViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BuchhaltungsuebersichtExternerBelegViewConfiguration(string schema)
        {
            ToTable(schema + ".vBuchhaltungsuebersichtExternerBeleg");
            HasKey(x => new { x.ExternerBelegId, x.Belegnr, x.BelegdatumUtc, x.WaehrungIso});

            // Unlike the position and transaction maps, this id has no database-generated option,
            // so EF treats it as a plain value.
            Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int");
            Property(x => x.Belegnr).HasColumnName("cBelegnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BelegdatumUtc).HasColumnName("dBelegdatumUtc").IsRequired().HasColumnType("datetime2");
            // Fixed-length nchar(3) means SQL Server pads values shorter than three characters
            // with spaces.
            Property(x => x.WaehrungIso).HasColumnName("cWaehrungISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(3);
            Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
