/*
 * Maps the category image view to its entity through Entity Framework code-first configuration,
 * giving each property's column, SQL type and nullability under a schema put in front of the view
 * name, "DbeS" by default.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class DbeS_KategorieBildViewConfiguration : EntityTypeConfiguration<DbeS_KategorieBildView>
    {
        public DbeS_KategorieBildViewConfiguration() : this("DbeS") { }

        public DbeS_KategorieBildViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorieBild");
            // Every mapped column, including the image bytes and hash, is part of the composite
            // key, so two rows count as one entity only when all nine values match.
            HasKey(x => new {x.KategoriebildPlattformId, x.KategorieId, x.PlattformId, x.ShopId, x.BildId, x.Inet, x.Bild, x.Dateigroesse, x.Hash});

            Property(x => x.KategoriebildPlattformId).HasColumnName("kKategoriebildPlattform").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.BildId).HasColumnName("kBild").IsRequired().HasColumnType("int");
            Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("tinyint");
            // The length is set to int.MaxValue, so no length limit is placed on the image bytes.
            Property(x => x.Bild).HasColumnName("bBild").IsRequired().HasColumnType("image").HasMaxLength(int.MaxValue);
            Property(x => x.Dateigroesse).HasColumnName("nDateigroesse").IsRequired().HasColumnType("int");
            Property(x => x.Hash).HasColumnName("cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
