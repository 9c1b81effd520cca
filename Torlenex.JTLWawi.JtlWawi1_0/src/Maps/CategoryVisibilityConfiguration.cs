/*
 * Maps CategoryVisibility onto tKategorieSichtbarkeit for Entity Framework 6, where each row is a
 * KategorieId, KundenGruppeId and ShopId triple. All three key columns are supplied by the caller,
 * not generated by the database. InitializePartial adds required links to Shop and KundenGruppe,
 * and no navigation to the category is configured here.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CategoryVisibilityConfiguration : EntityTypeConfiguration<CategoryVisibility>
    {
        public CategoryVisibilityConfiguration()
            : this("dbo")
        {
        }
        public CategoryVisibilityConfiguration(string schema)
        {
            ToTable(schema + ".tKategorieSichtbarkeit");
            // This key order fixes the order in which key values must be passed to lookups such as
            // DbSet.Find, for example Find(kategorieId, kundenGruppeId, shopId).
            HasKey(x => new { x.KategorieId, x.KundenGruppeId, x.ShopId });

            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
        private void InitializePartial()
        {
            HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
            HasRequired(x => x.KundenGruppe).WithMany().HasForeignKey(x => x.KundenGruppeId);
        }
    }
}
