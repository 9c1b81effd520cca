/*
 * Maps the Pos_ProductView entity onto the vProduct view for an Entity Framework 6 model. The
 * parameterless constructor delegates to the schema constructor with "Pos". That constructor
 * prefixes the schema to the view name, declares a composite key, and sets each property's column
 * name, SQL type, nullability, length and precision. Queries Entity Framework builds for this
 * entity use these names and types, so a renamed or retyped column in the view must be changed
 * here as well.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_ProductViewConfiguration : EntityTypeConfiguration<Pos_ProductView>
    {
        public Pos_ProductViewConfiguration()
            : this("Pos")
        {
        }

        /// <summary>
        /// Both constructors end up here, and the schema argument retargets the whole mapping:
        /// "Test" gives Test.vProduct.
        /// </summary>
        public Pos_ProductViewConfiguration(string schema)
        {
            ToTable(schema + ".vProduct");
            // The key is exactly the seventeen properties marked IsRequired below, including the
            // rowversion LastChanged. Rows are told apart only by all of them together, so two
            // rows equal in these seventeen columns resolve to the same tracked entity even if
            // their optional columns differ. The key list and the IsRequired calls are kept
            // separately; changing one does not change the other.
            HasKey(x => new { x.ProductId, x.Price, x.PurchasingPrice, x.Discount, x.TaxRate, x.TaxRate2, x.Sku, x.UseStock, x.IsParent, x.ParentId, x.Variants, x.SteuerklasseId, x.Status, x.HasBestBeforeDate, x.HasLotNumber, x.LastChanged, x.ShopId});

            // Properties
            Property(x => x.ProductId)
                .HasColumnName("kProduct")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ImageHash)
                .HasColumnName("cImageHash")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // Allows up to 2000 characters, against 255 for the image hash above.
            Property(x => x.ImageSource)
                .HasColumnName("cImageSource")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(2000);

            Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // Capped at 4255 characters, a length used by no other column in this mapping.
            Property(x => x.KurzBeschreibung)
                .HasColumnName("cKurzBeschreibung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(4255);

            Property(x => x.Sort)
                .HasColumnName("nSort")
                .IsOptional()
                .HasColumnType("int");

            // Decimal columns here use precision 28 and scale 14, giving 14 digits before the
            // point and 14 after: 12345678901234.5 fits, while 100000000000000 (15 integer digits)
            // does not.
            Property(x => x.Price)
                .HasColumnName("fPrice")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.PurchasingPrice)
                .HasColumnName("fPurchasingPrice")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // Discount, TaxRate, TaxRate2 and Variants are each a required varchar of length 1 and
            // part of the key, so every row must supply a non-null value of zero or one character.
            Property(x => x.Discount)
                .HasColumnName("Discount")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            Property(x => x.TaxRate)
                .HasColumnName("TaxRate")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            Property(x => x.TaxRate2)
                .HasColumnName("TaxRate2")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            // Required SKU of up to 100 characters, also part of the key.
            Property(x => x.Sku)
                .HasColumnName("cSKU")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(100);

            Property(x => x.Barcode)
                .HasColumnName("cBarcode")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // A fixed-length char(1), so the stored value always occupies exactly one character.
            // It is required and in the key.
            Property(x => x.UseStock)
                .HasColumnName("cUseStock")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // Same one-character fixed-length shape as cUseStock, but nullable and outside the
            // key.
            Property(x => x.IsQuantityDivisible)
                .HasColumnName("cIsQuantityDivisible")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // Nullable decimal with the same 28,14 precision as the prices.
            Property(x => x.Quantity)
                .HasColumnName("fQuantity")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Unit)
                .HasColumnName("cUnit")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // No max length is configured here, unlike every other varchar column in this mapping.
            Property(x => x.Annotation)
                .HasColumnName("cAnnotation")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");

            // 8000 is the largest length SQL Server accepts for a varchar that is not declared
            // max.
            Property(x => x.Tags)
                .HasColumnName("Tags")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(8000);

            Property(x => x.CategoriesId)
                .HasColumnName("CategoriesId")
                .IsOptional()
                .HasColumnType("int");

            // A required tinyint flag in the key, as are nHasBestBeforeDate and nHasLotNumber
            // below; nIsCompositeProduct instead uses a nullable bit.
            Property(x => x.IsParent)
                .HasColumnName("nIsParent")
                .IsRequired()
                .HasColumnType("tinyint");

            // Required and in the key, so the view must return a non-null kParentId for each row.
            Property(x => x.ParentId)
                .HasColumnName("kParentId")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Variants)
                .HasColumnName("Variants")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            // This and the later datetime columns are nullable and outside the key, so differences
            // in them never make two rows distinct entities.
            Property(x => x.UpdatedAt)
                .HasColumnName("dUpdatedAt")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.CreatedAt)
                .HasColumnName("dCreatedAt")
                .IsOptional()
                .HasColumnType("datetime");

            // Required int, part of the key.
            Property(x => x.SteuerklasseId)
                .HasColumnName("kSteuerklasse")
                .IsRequired()
                .HasColumnType("int");

            // Nullable and outside the key, unlike kShop.
            Property(x => x.CompanyId)
                .HasColumnName("kCompany")
                .IsOptional()
                .HasColumnType("int");

            // Required int, part of the key.
            Property(x => x.Status)
                .HasColumnName("nStatus")
                .IsRequired()
                .HasColumnType("int");

            // A bit column maps to a boolean; it is nullable, unlike the tinyint flags.
            Property(x => x.IsCompositeProduct)
                .HasColumnName("nIsCompositeProduct")
                .IsOptional()
                .HasColumnType("bit");

            Property(x => x.HasBestBeforeDate)
                .HasColumnName("nHasBestBeforeDate")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.HasLotNumber)
                .HasColumnName("nHasLotNumber")
                .IsRequired()
                .HasColumnType("tinyint");

            // Stored as char(1) like cUseStock rather than as a tinyint like the other Has flags,
            // and nullable.
            Property(x => x.HasSerialNumber)
                .HasColumnName("cHasSerialNumber")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.Upc)
                .HasColumnName("cUPC")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // IsRowVersion makes this 8-byte value a concurrency token. Entity Framework never
            // writes it, checks it in the WHERE clause of updates and deletes, and reads the new
            // value back after saving. The Computed option marks the same read-back. It is also
            // one of the key columns.
            Property(x => x.LastChanged)
                .HasColumnName("bLastChanged")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()     // Is a rowversion in DB
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Required int and the last key column in the list.
            Property(x => x.ShopId)
                .HasColumnName("kShop")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LastModified)
                .HasColumnName("dLastModified")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Active)
                .HasColumnName("dActive")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Inactive)
                .HasColumnName("dInactive")
                .IsOptional()
                .HasColumnType("datetime");

            // Nullable decimal with precision 28 and scale 14, outside the key.
            Property(x => x.ReservedQuantity)
                .HasColumnName("fReservedQuantity")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.ManufacturerName)
                .HasColumnName("cManufacturerName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Han)
                .HasColumnName("cHAN")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // Last configured column. Any property of the entity not configured here falls back to
            // Entity Framework's conventions.
            Property(x => x.Isbn)
                .HasColumnName("cIsbn")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
        }
    }
}
