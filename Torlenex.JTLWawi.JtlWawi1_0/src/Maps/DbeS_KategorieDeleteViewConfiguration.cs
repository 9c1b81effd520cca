using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Maps the category deletion view.
	/// </summary>
	public class DbeS_KategorieDeleteViewConfiguration : EntityTypeConfiguration<DbeS_KategorieDeleteView>
    {
        public DbeS_KategorieDeleteViewConfiguration() : this("DbeS") { }

        public DbeS_KategorieDeleteViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorieDelete");
            // Category, shop and type together form the key, so each row is tracked as its own entity.
            HasKey(x => new { x.KategorieId, x.ShopId, x.Type });

            // The processing flag is nullable, so callers must handle missing
            // values.
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.InBearbeitung).HasColumnName("nInBearbeitung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("int");
        }
    }
}
