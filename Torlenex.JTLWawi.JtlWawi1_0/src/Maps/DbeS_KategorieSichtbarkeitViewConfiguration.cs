/*
 * Maps the category visibility view, keyed by customer group, category and shop, to its entity
 * with Entity Framework, under a schema put in front of the view name, "DbeS" by default.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class DbeS_KategorieSichtbarkeitViewConfiguration : EntityTypeConfiguration<DbeS_KategorieSichtbarkeitView>
    {
        public DbeS_KategorieSichtbarkeitViewConfiguration() : this("DbeS") { }

        public DbeS_KategorieSichtbarkeitViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorieSichtbarkeit");
            // All three mapped columns form the key, so the entity holds nothing beyond the
            // combination itself.
            HasKey(x => new {x.KundengruppeId, x.KategorieId, x.ShopId});

            Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
        }
    }
}
