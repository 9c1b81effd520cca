/*
 * Maps DbeS_EinheitView onto the vEinheit view, where each row is keyed by kEinheit and kSprache
 * together and carries an optional name of up to 255 characters.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_EinheitViewConfiguration : EntityTypeConfiguration<DbeS_EinheitView>
    {
        public DbeS_EinheitViewConfiguration() : this("DbeS") { }

        public DbeS_EinheitViewConfiguration(string schema)
        {
            ToTable(schema + ".vEinheit");
			// The key order follows the anonymous type: kEinheit first, then kSprache.
			HasKey(x => new { x.EinheitId, x.SpracheId});

			Property(x => x.EinheitId).HasColumnName("kEinheit").IsRequired().HasColumnType("int");
			Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

        }
    }
}
