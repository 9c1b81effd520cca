/*
 * Maps the Pos_ProductView entity onto the vProduct view with Entity Framework Code First, naming
 * the view, a composite key and each property's column, SQL type, nullability and size. The
 * parameterless constructor chains into the schema constructor, so all mapping happens in one
 * place. The model builder must receive an instance before the model is first built, or EF falls
 * back to its default naming conventions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_ProductViewConfiguration : EntityTypeConfiguration<Pos_ProductView>
    {
        /// <summary>
        /// Chains with "Pos", so a caller that gives no schema gets the same mapping as passing
        /// "Pos" explicitly.
        /// </summary>
        public Pos_ProductViewConfiguration() : this("Pos")
        {
        }

        /// <summary>
        /// The schema is used as given, with no null or empty check.
        /// </summary>
        public Pos_ProductViewConfiguration(string schema)
        {
            // The schema is joined to the view name with a dot, so "Pos" gives "Pos.vProduct".
            ToTable(schema + ".vProduct");
            // The key is exactly the set of properties mapped as required below, and no nullable
            // column is part of it. EF treats two rows as one entity only when all 18 of these
            // values match. Because LastChanged is one of them, the same product is seen as a
            // different key after its row version changes.
            HasKey(x => new { x.ProductId, x.Price, x.PurchasingPrice, x.Discount, x.TaxRate, x.TaxRate2, x.Sku, x.UseStock, x.IsParent, x.ParentId, x.Variants, x.SteuerklasseId, x.CompanyId, x.Status, x.HasBestBeforeDate, x.HasLotNumber, x.LastChanged, x.ShopId });

            // Every mapping names its column explicitly, so renaming a property in the entity does
            // not change the column it reads.
            Property(x => x.ProductId).HasColumnName("kProduct").IsRequired().HasColumnType("int");
            Property(x => x.ImageHash).HasColumnName("cImageHash").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ImageSource).HasColumnName("cImageSource").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2000);
            Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Non-Unicode varchar columns are declared with IsUnicode(false), so string parameters
            // in queries are sent as varchar rather than nvarchar.
            Property(x => x.KurzBeschreibung).HasColumnName("cKurzBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            // decimal(28, 14) keeps 14 digits after the point and 14 before it, so a value such as
            // 12.5 is stored as 12.50000000000000.
            Property(x => x.Price).HasColumnName("fPrice").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.PurchasingPrice).HasColumnName("fPurchasingPrice").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Discountable).HasColumnName("nDiscountable").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Deposit).HasColumnName("nDeposit").IsOptional().HasColumnType("nvarchar");
            // Discount, TaxRate, TaxRate2 and Variants are required varchar(1) columns, so each
            // holds exactly one non-null character and belongs to the key.
            Property(x => x.Discount).HasColumnName("Discount").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.DepositPrice).HasColumnName("fDepositPrice").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.TaxRate).HasColumnName("TaxRate").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.TaxRate2).HasColumnName("TaxRate2").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.UseInOutTax).HasColumnName("nUseInOutTax").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Plu).HasColumnName("cPLU").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Sku).HasColumnName("cSKU").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            Property(x => x.Barcode).HasColumnName("cBarcode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // char(1) with IsFixedLength matches the column's fixed width, so the value is always
            // one character, padded if needed.
            Property(x => x.UseStock).HasColumnName("cUseStock").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.IsQuantityDivisible).HasColumnName("cIsQuantityDivisible").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Quantity).HasColumnName("fQuantity").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Unit).HasColumnName("cUnit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.SingleBookable).HasColumnName("nSingleBookable").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Annotation).HasColumnName("cAnnotation").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.Tags).HasColumnName("Tags").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(8000);
            Property(x => x.CategoriesId).HasColumnName("CategoriesId").IsOptional().HasColumnType("int");
            // The tinyint flags IsParent, HasBestBeforeDate and HasLotNumber are required and part
            // of the key, while IsCompositeProduct is a nullable bit.
            Property(x => x.IsParent).HasColumnName("nIsParent").IsRequired().HasColumnType("tinyint");
            Property(x => x.ParentId).HasColumnName("kParentId").IsRequired().HasColumnType("int");
            Property(x => x.Variants).HasColumnName("Variants").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.PrintKitchenReceipt).HasColumnName("nPrintKitchenReceipt").IsOptional().HasColumnType("nvarchar");
            Property(x => x.DepositName).HasColumnName("cDepositName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetime");
            Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsOptional().HasColumnType("datetime");
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.CompanyId).HasColumnName("kCompany").IsRequired().HasColumnType("int");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("int");
            Property(x => x.IsCompositeProduct).HasColumnName("nIsCompositeProduct").IsOptional().HasColumnType("bit");
            Property(x => x.HasBestBeforeDate).HasColumnName("nHasBestBeforeDate").IsRequired().HasColumnType("tinyint");
            Property(x => x.HasLotNumber).HasColumnName("nHasLotNumber").IsRequired().HasColumnType("tinyint");
            Property(x => x.HasSerialNumber).HasColumnName("cHasSerialNumber").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Upc).HasColumnName("cUPC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // An 8-byte timestamp marked as row version and Computed is never written by EF; the
            // database sets it. Any update EF issues also checks this value as a concurrency
            // token.
            Property(x => x.LastChanged).HasColumnName("bLastChanged").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.LastModified).HasColumnName("dLastModified").IsOptional().HasColumnType("datetime");
            Property(x => x.Active).HasColumnName("dActive").IsOptional().HasColumnType("datetime");
            Property(x => x.Inactive).HasColumnName("dInactive").IsOptional().HasColumnType("datetime");
            Property(x => x.ReservedQuantity).HasColumnName("fReservedQuantity").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
        }
    }
}
