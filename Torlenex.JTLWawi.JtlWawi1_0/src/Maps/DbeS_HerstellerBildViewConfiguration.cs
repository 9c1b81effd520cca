/*
 * Maps DbeS_HerstellerBildView onto the vHerstellerBild view, exposing each image row with its
 * binary data, size and hash alongside optional platform, shop and image ids.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_HerstellerBildViewConfiguration : EntityTypeConfiguration<DbeS_HerstellerBildView>
    {
        public DbeS_HerstellerBildViewConfiguration() : this("DbeS") { }

        public DbeS_HerstellerBildViewConfiguration(string schema)
        {
            ToTable(schema + ".vHerstellerBild");
			// The five-part key includes the bBild image bytes and cHash, so two rows are kept
			// apart only if at least one of these five values differs.
			HasKey(x => new { x.HerstellerBildPlattformId, x.HerstellerId, x.Bild, x.Dateigroesse, x.Hash});

			Property(x => x.HerstellerBildPlattformId).HasColumnName("kHerstellerBildPlattform").IsRequired().HasColumnType("int");
			Property(x => x.HerstellerId).HasColumnName("kHersteller").IsRequired().HasColumnType("int");
			Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
			Property(x => x.BildId).HasColumnName("kBild").IsOptional().HasColumnType("int");
			Property(x => x.Inet).HasColumnName("nInet").IsOptional().HasColumnType("tinyint");
			// 2147483647 equals int.MaxValue, the largest length the model can state for the image
			// column.
			Property(x => x.Bild).HasColumnName("bBild").IsRequired().HasColumnType("image").HasMaxLength(2147483647);
			Property(x => x.Dateigroesse).HasColumnName("nDateigroesse").IsRequired().HasColumnType("int");
			Property(x => x.Hash).HasColumnName("cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

        }
    }
}
