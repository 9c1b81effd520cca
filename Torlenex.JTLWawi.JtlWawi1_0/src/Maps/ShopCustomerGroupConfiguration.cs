/*
 * Maps the shop/customer-group link onto tShopKundenGruppe in "dbo" by default. Unlike the
 * shop-currency mapping, the row has its own identity key, so the shop and customer-group ids are
 * ordinary required columns. The constructor declares relationships for the Ef-prefixed
 * navigations, then InitializePartial declares a second pair over the same two foreign-key
 * columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShopCustomerGroupConfiguration : EntityTypeConfiguration<ShopCustomerGroup> 
    {
        public ShopCustomerGroupConfiguration() : this("dbo")
        {
        }

        public ShopCustomerGroupConfiguration(string schema)
        {
            ToTable(schema + ".tShopKundenGruppe");
            // The key is the generated row id rather than the (shop, group) pair, so the key alone
            // does not stop the same pair appearing twice.
            HasKey(x => x.ShopKundengruppeId);

            Property(x => x.ShopId).HasColumnName(@"kWebShop").IsRequired().HasColumnType("int");
            Property(x => x.CustomerGroupId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int");
            Property(x => x.Default).HasColumnName(@"nStandard").IsRequired().HasColumnType("intbool");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ShopKundengruppeId).HasColumnName(@"kShopKundengruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Foreign keys
            HasRequired(a => a.EfCustomerGroup).WithMany(b => b.ShopCustomerGroups).HasForeignKey(c => c.CustomerGroupId);
            HasRequired(a => a.EfShop).WithMany(b => b.ShopCustomerGroups).HasForeignKey(c => c.ShopId);
            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(a => a.Shop).WithMany(b => b.CustomerGroups).HasForeignKey(c => c.ShopId);
            // No inverse collection on the customer-group side for this navigation, unlike
            // EfCustomerGroup, which maps to ShopCustomerGroups.
            HasRequired(a => a.CustomerGroup).WithMany().HasForeignKey(c => c.CustomerGroupId);
        }
    }
}
