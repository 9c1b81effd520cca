/*
 * Maps the category discount view to its entity with Entity Framework, under a schema put in front
 * of the view name, "DbeS" unless another is passed.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class DbeS_KategorieRabattViewConfiguration : EntityTypeConfiguration<DbeS_KategorieRabattView>
    {
        public DbeS_KategorieRabattViewConfiguration() : this("DbeS") { }

        public DbeS_KategorieRabattViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorieRabatt");
            HasKey(x => new {x.KundengruppeId, x.KategorieId, x.Rabatt, x.ShopId});

            Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 allows 13 digits after the decimal point and 12 before
            // it, the same layout as the attribute view's decimal value.
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
        }
    }
}
