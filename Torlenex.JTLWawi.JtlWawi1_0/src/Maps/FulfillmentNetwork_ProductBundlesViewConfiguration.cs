/*
 * Maps the FulfillmentNetwork_ProductBundlesView entity to the vProductBundles view in a schema
 * that defaults to FulfillmentNetwork. The key is composite because the view has no primary key
 * for EF to use.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_ProductBundlesViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ProductBundlesView>
    {
        public FulfillmentNetwork_ProductBundlesViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_ProductBundlesViewConfiguration(string schema)
        {
            ToTable(schema + ".vProductBundles");
            // Identity is article plus quantity. Two rows for one article with the same quantity
            // collapse into one instance.
            this.HasKey(x => new { x.ArtikelId, x.Quantity });
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision 25, scale 13 leaves 12 integer digits, two fewer than the quantities in
            // vPendingStocks.
            Property(x => x.Quantity).HasColumnName(@"Quantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Ean).HasColumnName(@"Ean").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Upc).HasColumnName(@"Upc").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
