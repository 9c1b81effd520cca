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
            // Only the type column is the key, so rows sharing a type value are treated as the
            // same entity even when category or shop differ.
            HasKey(x => x.Type);

            // Category, shop and processing flag are nullable, so callers must handle missing
            // values.
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.InBearbeitung).HasColumnName("nInBearbeitung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("int");
        }
    }
}
