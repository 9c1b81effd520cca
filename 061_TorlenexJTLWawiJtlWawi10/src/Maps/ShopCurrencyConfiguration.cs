/*
 * Maps the link between shops and currencies onto tShopWaehrung, by default in the dbo schema. The
 * constructor maps the composite key and columns first, then calls InitializePartial to add the
 * two required relationships that tie each row to its shop and its currency.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class ShopCurrencyConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ShopCurrency>
    {
        public ShopCurrencyConfiguration()
            : this("dbo")
        {
        }

        public ShopCurrencyConfiguration(string schema)
        {
            this.ToTable(schema + ".tShopWaehrung");
            // One row per shop and currency pair; the shop id comes first in the key order.
            this.HasKey(x => new { x.ShopId, x.CurrencyId });

            this.Property(x => x.ShopId).HasColumnName(@"kWebShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.CurrencyId).HasColumnName(@"kWaehrung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.Default).HasColumnName(@"nStandard").IsRequired().HasColumnType("intbool");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // The relationships are added after the column mapping, so they build on the key
            // properties already configured above.
            InitializePartial();
        }
        private void InitializePartial()
        {
            // Foreign keys
            this.HasRequired(x => x.Shop)
                .WithMany(x => x.Currencies)
                .HasForeignKey(x => x.ShopId);

            // WithMany with no argument gives the currency no collection back to these rows, so
            // the link can be followed only from this side.
            this.HasRequired(x => x.Currency)
               .WithMany()
               .HasForeignKey(x => x.CurrencyId);
        }
    }
}
