/*
 * Tells Entity Framework 6 how the Pos_ProductView entity reads from the vProduct view. For each
 * property it sets the backing column, its SQL type, its length or precision, and whether null is
 * allowed. The schema name comes from the constructor and defaults to "Pos". All mappings are set
 * up in the constructor, so no further call is needed once an instance is registered with the
 * model builder.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_ProductViewConfiguration : EntityTypeConfiguration<Pos_ProductView>
    {
        /// <summary>
        /// Chains to the schema constructor with "Pos", giving the object name Pos.vProduct.
        /// </summary>
        public Pos_ProductViewConfiguration()
            : this("Pos")
        {
        }
 
        /// <summary>
        /// The schema is used as given: for example, "Archive" would map the same columns to
        /// Archive.vProduct.
        /// </summary>
        public Pos_ProductViewConfiguration(string schema)
        {
            ToTable(schema + ".vProduct");
            // The key lists exactly the eighteen properties marked IsRequired below, so an entity
            // is identified by that whole combination. The same kProduct under two kShop values,
            // or with two prices, becomes two distinct entities. Removing a property from this key
            // merges rows that differ only in that column.
            HasKey(x => new { x.ProductId, x.Price, x.PurchasingPrice, x.Discount, x.TaxRate, x.TaxRate2, x.Sku, x.UseStock, x.IsParent, x.ParentId, x.Variants, x.SteuerklasseId, x.Status, x.HasBestBeforeDate, x.HasLotNumber, x.LastChanged, x.ShopId, x.ProductType });
 
            // Properties
            Property(x => x.ProductId)
                .HasColumnName("kProduct")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.ImageHash)
                .HasColumnName("cImageHash")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            // ImageSource is the only column here with length 500. IsUnicode(false) matches its
            // varchar type, so EF sends its parameters as non-Unicode strings.
            Property(x => x.ImageSource)
                .HasColumnName("cImageSource")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(500)
				;
            Property(x => x.Name)
                .HasColumnName("cName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            // Unlike cName, this column has no HasMaxLength, so EF applies no length limit to
            // KurzBeschreibung; the same holds for cAnnotation.
            Property(x => x.KurzBeschreibung)
                .HasColumnName("cKurzBeschreibung")
				.IsOptional()
				.HasColumnType("nvarchar")
				;
            Property(x => x.Sort)
                .HasColumnName("nSort")
				.IsOptional()
				.HasColumnType("int")
				;
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so the largest
            // value is 999,999,999,999.9999999999999. Price, PurchasingPrice, Quantity and
            // ReservedQuantity all share this precision.
            Property(x => x.Price)
                .HasColumnName("fPrice")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13)
				;
            Property(x => x.PurchasingPrice)
                .HasColumnName("fPurchasingPrice")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13)
				;
            // Discount, TaxRate, TaxRate2 and Variants are required one-character varchar columns,
            // and all four are part of the key.
            Property(x => x.Discount)
                .HasColumnName("Discount")
				.IsRequired()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(1)
				;
            Property(x => x.TaxRate)
                .HasColumnName("TaxRate")
				.IsRequired()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(1)
				;
            Property(x => x.TaxRate2)
                .HasColumnName("TaxRate2")
				.IsRequired()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(1)
				;
            Property(x => x.Sku)
                .HasColumnName("cSKU")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(100)
				;
            Property(x => x.Barcode)
                .HasColumnName("cBarcode")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            // char(1) with IsFixedLength and IsUnicode(false) is a fixed one-character non-Unicode
            // column. UseStock is required and in the key, while cIsQuantityDivisible and
            // cHasSerialNumber use the same type but allow null.
            Property(x => x.UseStock)
                .HasColumnName("cUseStock")
				.IsRequired()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1)
				;
            Property(x => x.IsQuantityDivisible)
                .HasColumnName("cIsQuantityDivisible")
				.IsOptional()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1)
				;
            Property(x => x.Quantity)
                .HasColumnName("fQuantity")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13)
				;
            Property(x => x.Unit)
                .HasColumnName("cUnit")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            Property(x => x.Annotation)
                .HasColumnName("cAnnotation")
				.IsOptional()
				.HasColumnType("nvarchar")
				;
            Property(x => x.Tags)
                .HasColumnName("Tags")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(4000)
				;
            // tinyint holds only 0 to 255. IsParent, HasBestBeforeDate, HasLotNumber and
            // ProductType use it and are all key columns, whereas nPurposeType uses it too but is
            // optional.
            Property(x => x.IsParent)
                .HasColumnName("nIsParent")
				.IsRequired()
				.HasColumnType("tinyint")
				;
            Property(x => x.ParentId)
                .HasColumnName("kParentId")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.Variants)
                .HasColumnName("Variants")
				.IsRequired()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(1)
				;
            Property(x => x.UpdatedAt)
                .HasColumnName("dUpdatedAt")
				.IsOptional()
				.HasColumnType("datetime")
				;
            Property(x => x.CreatedAt)
                .HasColumnName("dCreatedAt")
				.IsOptional()
				.HasColumnType("datetime")
				;
            Property(x => x.SteuerklasseId)
                .HasColumnName("kSteuerklasse")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.CompanyId)
                .HasColumnName("kCompany")
				.IsOptional()
				.HasColumnType("int")
				;
            Property(x => x.Status)
                .HasColumnName("nStatus")
				.IsRequired()
				.HasColumnType("int")
				;
            // Unlike the tinyint flags, nIsCompositeProduct and nFixedAmount are bit columns and
            // may be null.
            Property(x => x.IsCompositeProduct)
                .HasColumnName("nIsCompositeProduct")
				.IsOptional()
				.HasColumnType("bit")
				;
            Property(x => x.HasBestBeforeDate)
                .HasColumnName("nHasBestBeforeDate")
				.IsRequired()
				.HasColumnType("tinyint")
				;
            Property(x => x.HasLotNumber)
                .HasColumnName("nHasLotNumber")
				.IsRequired()
				.HasColumnType("tinyint")
				;
            Property(x => x.HasSerialNumber)
                .HasColumnName("cHasSerialNumber")
				.IsOptional()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1)
				;
            Property(x => x.Upc)
                .HasColumnName("cUPC")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            // bLastChanged is an 8-byte rowversion. IsRowVersion makes EF treat it as a
            // concurrency token, and Computed means EF never writes it but reads it from the
            // database. Because it is in the key, a row whose rowversion has changed materializes
            // as a separate entity from the one already tracked.
            Property(x => x.LastChanged)
                .HasColumnName("bLastChanged")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ShopId)
                .HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.LastModified)
                .HasColumnName("dLastModified")
				.IsOptional()
				.HasColumnType("datetime")
				;
            Property(x => x.Active)
                .HasColumnName("dActive")
				.IsOptional()
				.HasColumnType("datetime")
				;
            Property(x => x.Inactive)
                .HasColumnName("dInactive")
				.IsOptional()
				.HasColumnType("datetime")
				;
            Property(x => x.ReservedQuantity)
                .HasColumnName("fReservedQuantity")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13)
				;
            Property(x => x.ManufacturerName)
                .HasColumnName("cManufacturerName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            Property(x => x.Han)
                .HasColumnName("cHAN")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            Property(x => x.Isbn)
                .HasColumnName("cIsbn")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            Property(x => x.ProductType)
                .HasColumnName("nProductType")
				.IsRequired()
				.HasColumnType("tinyint")
				;
            Property(x => x.VoucherCampaign)
                .HasColumnName("cVoucherCampaign")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
				;
            // nVoucherAmount uses decimal(28,14) rather than the (25,13) of the prices, so it
            // allows 14 digits on each side of the point.
            Property(x => x.VoucherAmount)
                .HasColumnName("nVoucherAmount")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(28, 14)
				;
            Property(x => x.VoucherCurrency)
                .HasColumnName("cVoucherCurrency")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(5)
				;
            Property(x => x.VoucherType)
                .HasColumnName("nVoucherType")
				.IsOptional()
				.HasColumnType("int")
				;
            Property(x => x.PurposeType)
                .HasColumnName("nPurposeType")
				.IsOptional()
				.HasColumnType("tinyint")
				;
            Property(x => x.FixedAmount)
                .HasColumnName("nFixedAmount")
				.IsOptional()
				.HasColumnType("bit")
				;
 
        }
    }
}
