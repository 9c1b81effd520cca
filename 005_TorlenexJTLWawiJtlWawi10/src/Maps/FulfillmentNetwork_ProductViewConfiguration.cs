/*
 * Maps the FulfillmentNetwork_ProductView entity onto the vProduct database object for Entity
 * Framework 6, exposing product identifiers, specifications, weights, dimensions and net retail
 * price. No single column is declared as the key, so ten required columns together serve as the
 * key that EF needs to track rows. Column names containing dots are matched to properties that
 * hold 46 in place of each dot; for example, Identifier.Ean maps to Identifier46Ean. No
 * relationships are configured, so the entity stands alone in queries.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #pragma warning disable 1591

	public class FulfillmentNetwork_ProductViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ProductView>
	{
        /// <summary>
        /// Defaults to the FulfillmentNetwork schema, giving FulfillmentNetwork.vProduct.
        /// </summary>
        public FulfillmentNetwork_ProductViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_ProductViewConfiguration(string schema)
        {
            ToTable(schema + ".vProduct");
            // The ten listed properties, all required, form the key in this order. Rows that agree
            // on every one of them resolve to the same tracked entity within a context, so Pk on
            // its own does not decide identity.
            HasKey(x => new { 
            x.Pk, x.WawiProductNumber, x.Weight, x.NetWeight, x.Specifications46IsVariationCombination, x.Dimensions46Width, x.Dimensions46Length, x.Dimensions46Height, x.NetRetailPrice46Amount, x.NetRetailPrice46Currency });

            Property(x => x.Pk).HasColumnName(@"Pk").IsRequired().HasColumnType("int");
            Property(x => x.Jfsku).HasColumnName(@"Jfsku").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"Name").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.MerchantSku).HasColumnName(@"MerchantSku").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.WawiProductNumber).HasColumnName(@"WawiProductNumber").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            Property(x => x.ProductGroup).HasColumnName(@"ProductGroup").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OriginCountry).HasColumnName(@"OriginCountry").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // decimal(28,14) keeps fourteen digits after the point and fourteen before it, so a
            // weight of 1.5 is stored as 1.50000000000000, and values of 10^14 or more do not fit.
            Property(x => x.Weight).HasColumnName(@"Weight").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.NetWeight).HasColumnName(@"NetWeight").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            // Note is given no maximum length, while the other text columns are capped at between
            // 20 and 255 characters.
            Property(x => x.Note).HasColumnName(@"Note").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.Manufacturer).HasColumnName(@"Manufacturer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // The dotted column name is used verbatim; EF quotes identifiers in the SQL it
            // generates, so the dot is part of the column name rather than a separator.
            Property(x => x.Identifier46Ean).HasColumnName(@"Identifier.Ean").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Identifier46Isbn).HasColumnName(@"Identifier.Isbn").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Identifier46Upc).HasColumnName(@"Identifier.Upc").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Identifier46Asin).HasColumnName(@"Identifier.Asin").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // These bit columns are optional, so the mapped properties can hold null in addition
            // to true and false.
            Property(x => x.IsWarehouseActive).HasColumnName(@"IsWarehouseActive").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46IsBatch).HasColumnName(@"Specifications.IsBatch").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46IsDivisible).HasColumnName(@"Specifications.IsDivisible").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46IsBestBefore).HasColumnName(@"Specifications.IsBestBefore").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46IsSerialNumber).HasColumnName(@"Specifications.IsSerialNumber").IsOptional().HasColumnType("bit");
            Property(x => x.Specifications46HazardIdentifier).HasColumnName(@"Specifications.HazardIdentifier").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Specifications46UnNumber).HasColumnName(@"Specifications.UnNumber").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Specifications46Taric).HasColumnName(@"Specifications.Taric").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Specifications46Fnsku).HasColumnName(@"Specifications.Fnsku").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.Specifications46IsBillOfMaterials).HasColumnName(@"Specifications.IsBillOfMaterials").IsOptional().HasColumnType("bit");
            // Unlike the other Specifications flags, this column is a required tinyint rather than
            // an optional bit, and it is one of the key columns.
            Property(x => x.Specifications46IsVariationCombination).HasColumnName(@"Specifications.IsVariationCombination").IsRequired().HasColumnType("tinyint");
            Property(x => x.Specifications46IsConfiguration).HasColumnName(@"Specifications.IsConfiguration").IsOptional().HasColumnType("bit");
            Property(x => x.Identifier46Mpn46Manufacturer).HasColumnName(@"Identifier.Mpn.Manufacturer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Identifier46Mpn46PartNumber).HasColumnName(@"Identifier.Mpn.PartNumber").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // The three dimensions use the same decimal(28,14) type as the weights, and together
            // with the price columns they all belong to the key.
            Property(x => x.Dimensions46Width).HasColumnName(@"Dimensions.Width").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Dimensions46Length).HasColumnName(@"Dimensions.Length").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Dimensions46Height).HasColumnName(@"Dimensions.Height").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.NetRetailPrice46Amount).HasColumnName(@"NetRetailPrice.Amount").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            // Currency is a required non-Unicode string of up to 20 characters and the last column
            // of the composite key.
            Property(x => x.NetRetailPrice46Currency).HasColumnName(@"NetRetailPrice.Currency").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
        }
    }

    #pragma warning restore 1591
}
