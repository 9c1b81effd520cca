/*
 * Maps Pos_ProductCompositeView onto vProductComposite, which links a product to a component
 * product with a quantity per shop, plus change and activity timestamps, for Entity Framework 6
 * queries. As in the other maps, the schema defaults to "Pos" and a partial hook runs after the
 * column mappings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Pos_ProductCompositeViewConfiguration : EntityTypeConfiguration<Pos_ProductCompositeView>
    {
        public Pos_ProductCompositeViewConfiguration()
            : this("Pos")
        {
        }

        public Pos_ProductCompositeViewConfiguration(string schema)
        {
            ToTable(schema + ".vProductComposite");
            // The key spans product, component, quantity, row version and shop, and the row
            // version changes whenever the database updates the row.
            HasKey(x => new { x.ProductId, x.ProductIdComponentId, x.Quantity, x.LastChanged, x.ShopId });

            Property(x => x.ProductId).HasColumnName(@"kProduct").IsRequired().HasColumnType("int");
            Property(x => x.ProductIdComponentId).HasColumnName(@"kProductIdComponent").IsRequired().HasColumnType("int");
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // bLastChanged is an 8-byte database-generated timestamp marked as the row version, so
            // Entity Framework uses it as a concurrency token and never writes it.
            Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsRowVersion().IsRequired().HasColumnType("timestamp").HasMaxLength(8).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).IsFixedLength();
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.LastModified).HasColumnName(@"dLastModified").IsOptional().HasColumnType("datetime");
            Property(x => x.Active).HasColumnName(@"dActive").IsOptional().HasColumnType("datetime");
            Property(x => x.Inactive).HasColumnName(@"dInactive").IsOptional().HasColumnType("datetime");

            InitializePartial();
        }
        partial void InitializePartial();
    }

}
