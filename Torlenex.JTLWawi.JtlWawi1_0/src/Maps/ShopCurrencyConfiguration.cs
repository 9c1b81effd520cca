/*
 * Maps the link between shops and currencies onto tShopWaehrung in "dbo" by default. The
 * constructor sets the composite key and columns, then calls InitializePartial, which ties both
 * key parts to the Shop and Currency navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShopCurrencyConfiguration : EntityTypeConfiguration<ShopCurrency> 
    {
        public ShopCurrencyConfiguration() : this("dbo")
        {
        }

        public ShopCurrencyConfiguration(string schema)
        {
            ToTable(schema + ".tShopWaehrung");
            // One row per shop and currency pair; both parts come from the caller, since neither
            // is database-generated.
            HasKey(x => new { x.ShopId, x.CurrencyId, });

            Property(x => x.ShopId).HasColumnName(@"kWebShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.CurrencyId).HasColumnName(@"kWaehrung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Default).HasColumnName(@"nStandard").IsRequired().HasColumnType("intbool");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(a => a.Shop).WithMany(b => b.Currencies).HasForeignKey(c => c.ShopId);
            // Currency has no inverse collection, so a currency is reached from this row but does
            // not list its shops.
            HasRequired(a => a.Currency).WithMany().HasForeignKey(c => c.CurrencyId);
        }
    }
}
