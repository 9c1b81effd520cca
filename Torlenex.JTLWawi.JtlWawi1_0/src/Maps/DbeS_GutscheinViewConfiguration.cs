/*
 * Maps DbeS_GutscheinView onto the vGutschein view, where each row is keyed by kGutschein,
 * kInetKunde and fWert together.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_GutscheinViewConfiguration : EntityTypeConfiguration<DbeS_GutscheinView>
    {
        public DbeS_GutscheinViewConfiguration() : this("DbeS") { }

        public DbeS_GutscheinViewConfiguration(string schema)
        {
            ToTable(schema + ".vGutschein");
			HasKey(x => new { x.GutscheinId, x.InetKundeId, x.Wert});

			Property(x => x.GutscheinId).HasColumnName("kGutschein").IsRequired().HasColumnType("int");
			Property(x => x.InetKundeId).HasColumnName("kInetKunde").IsRequired().HasColumnType("int");
			// decimal(25, 13) holds 25 digits with 13 after the point, which leaves 12 before it;
			// the largest value is 999999999999.9999999999999.
			Property(x => x.Wert).HasColumnName("fWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			// cGrund allows up to 1024 characters, the longest bound in this mapping.
			Property(x => x.Grund).HasColumnName("cGrund").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
			Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");

        }
    }
}
