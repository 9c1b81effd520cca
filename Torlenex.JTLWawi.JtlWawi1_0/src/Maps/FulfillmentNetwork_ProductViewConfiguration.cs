/*
 * Maps the product entity onto the vProduct view of a database schema for Entity Framework 6. It
 * sets the view name, a composite key, and each property's column name, SQL type, nullability,
 * length and precision. The parameterless constructor supplies the default schema and hands over
 * to the schema constructor, which does all the mapping. EF reads this configuration when it
 * builds the model, so changes here take effect only through that model build.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Every lambda below must name a property of the entity class, so renaming an entity property
    /// means changing it here too.
    /// </summary>
    public class FulfillmentNetwork_ProductViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ProductView>
    {
        /// <summary>
        /// Chains with "FulfillmentNetwork", so the default mapping targets
        /// FulfillmentNetwork.vProduct.
        /// </summary>
        public FulfillmentNetwork_ProductViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_ProductViewConfiguration(string schema)
        {
            // The schema is joined to the view name with a dot; passing "Sales" would map to
            // Sales.vProduct.
            ToTable(schema + ".vProduct");
            // No single column identifies a row here, so EF treats the ten listed values together
            // as the identity of a row. Two rows that agree on all ten would be taken as the same
            // entity. Each key member is also configured as required below.
            HasKey(x => new
			{
				x.Pk,
				x.WawiProductNumber,
				x.Weight,
				x.NetWeight,
				x.Specifications46IsVariationCombination,
				x.Dimensions46Width,
				x.Dimensions46Length,
				x.Dimensions46Height,
				x.NetRetailPrice46Amount,
				x.NetRetailPrice46Currency
			 });

            // Pk alone does not identify a row in this mapping; it is only one of the ten key
            // parts.
            Property(x => x.Pk).HasColumnName("Pk").IsRequired().HasColumnType("int");
            Property(x => x.Jfsku).HasColumnName("Jfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MerchantSku).HasColumnName("MerchantSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WawiProductNumber).HasColumnName("WawiProductNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ProductGroup).HasColumnName("ProductGroup").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.OriginCountry).HasColumnName("OriginCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. The same
            // setting recurs for NetWeight, the three dimensions and the price amount.
            Property(x => x.Weight).HasColumnName("Weight").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.NetWeight).HasColumnName("NetWeight").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Unlike the neighbouring strings, this has no HasMaxLength, so the model sets no
            // length limit on Note.
            Property(x => x.Note).HasColumnName("Note").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Manufacturer).HasColumnName("Manufacturer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Property names spelled with 46 stand for column names that contain a dot, such as
            // Identifier.Ean. The SQL uses the HasColumnName string, not the property name.
            Property(x => x.Identifier46Ean).HasColumnName("Identifier.Ean").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Identifier46Isbn).HasColumnName("Identifier.Isbn").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Identifier46Upc).HasColumnName("Identifier.Upc").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Identifier46Asin).HasColumnName("Identifier.Asin").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.IsWarehouseActive).HasColumnName("IsWarehouseActive").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46IsBatch).HasColumnName("Specifications.IsBatch").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46IsDivisible).HasColumnName("Specifications.IsDivisible").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46IsBestBefore).HasColumnName("Specifications.IsBestBefore").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46IsSerialNumber).HasColumnName("Specifications.IsSerialNumber").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46HazardIdentifier).HasColumnName("Specifications.HazardIdentifier").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Specifications46UnNumber).HasColumnName("Specifications.UnNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Specifications46Taric).HasColumnName("Specifications.Taric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Specifications46Fnsku).HasColumnName("Specifications.Fnsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Specifications46IsBillOfMaterials).HasColumnName("Specifications.IsBillOfMaterials").IsOptional().HasColumnType("bit");
            // The other Specifications flags are optional bit columns, but this one is a required
            // tinyint and part of the key. Its entity property therefore has to be a byte-sized
            // type rather than a nullable bool.
            Property(x => x.Specifications46IsVariationCombination).HasColumnName("Specifications.IsVariationCombination").IsRequired().HasColumnType("tinyint");
            Property(x => x.Specifications46IsConfiguration).HasColumnName("Specifications.IsConfiguration").IsOptional().HasColumnType("bit");
            Property(x => x.Identifier46Mpn46Manufacturer).HasColumnName("Identifier.Mpn.Manufacturer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Identifier46Mpn46PartNumber).HasColumnName("Identifier.Mpn.PartNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Dimensions46Width).HasColumnName("Dimensions.Width").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Dimensions46Length).HasColumnName("Dimensions.Length").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Dimensions46Height).HasColumnName("Dimensions.Height").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Amount and Currency are both key parts, and Currency is capped at 20 characters.
            Property(x => x.NetRetailPrice46Amount).HasColumnName("NetRetailPrice.Amount").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.NetRetailPrice46Currency).HasColumnName("NetRetailPrice.Currency").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            // The last two columns are optional ints, so a null in either is allowed.
            Property(x => x.FfnCondition).HasColumnName("FfnCondition").IsOptional().HasColumnType("int");
            Property(x => x.ZustandKey).HasColumnName("ZustandKey").IsOptional().HasColumnType("int");
        }
    }
}
