/*
 * Maps SCX_ProductView onto the view vProduct, binding product data to columns: SKU, titles,
 * descriptions, identifiers, quantities, category, tax class, suggested retail price and
 * parent/variation flags. As in the other view mappings, the parameterless constructor selects the
 * "SCX" schema and the other constructor accepts any schema name. No relationships are configured,
 * so this entity is read without navigation to other entities.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ProductViewConfiguration : EntityTypeConfiguration<SCX_ProductView>
    {
        public SCX_ProductViewConfiguration() : this("SCX") { }

        public SCX_ProductViewConfiguration(string schema)
        {
            ToTable($"{schema}.vProduct");
            // The key spans twelve columns, mixing ids with decimal, int and bit values. All
            // twelve are required below and every other property is optional. Entity Framework
            // treats rows as the same entity only when all twelve values match, so a row whose
            // SrpAmount is 9.99 and one at 10.49 with otherwise equal key values are two entities.
            HasKey(x => new
            {
                x.ProductId,
                x.Sku,
                x.ShopId,
                x.CategoryId,
                x.Mindestbestand,
                x.MaximalerBestand,
                x.Aktion,
                x.SteuerklasseId,
                x.SrpAmount,
                x.IsParent,
                x.ParentId,
                x.VariationsSupported
            });

            Property(x => x.ProductId)
                .HasColumnName("kProduct")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Sku)
                .HasColumnName("cSKU")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.Title)
                .HasColumnName("cTitle")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // No max length is set, so the model puts no limit on the subtitle's length. The same
            // holds for Description, ShopSubTitle and ShopDescription.
            Property(x => x.SubTitle)
                .HasColumnName("cSubTitle")
                .IsOptional()
                .HasColumnType("nvarchar");
            Property(x => x.Description)
                .HasColumnName("cDescription")
                .IsOptional()
                .HasColumnType("nvarchar");
            Property(x => x.Gtin)
                .HasColumnName("cGTIN")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.Isbn)
                .HasColumnName("cISBN")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.ShopId)
                .HasColumnName("kShop")
                .IsRequired()
                .HasColumnType("int");
            // Precision 26 with scale 13 leaves 13 digits before the decimal point, allowing up to
            // 9999999999999.9999999999999. The other decimal columns use 25 and 13, which leaves
            // 12 integer digits.
            Property(x => x.Quantity)
                .HasColumnName("fQuantity")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(26, 13);
            Property(x => x.CategoryId)
                .HasColumnName("kCategory")
                .IsRequired()
                .HasColumnType("int");
            // Stored as text of up to 512 characters, unlike the int CategoryId beside it.
            Property(x => x.ScxCategoryId)
                .HasColumnName("cScxCategoryId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);
            // A required decimal with 12 integer and 13 fractional digits, the same shape as
            // MaximalerBestand, ChannelQuantity and SrpAmount.
            Property(x => x.Mindestbestand)
                .HasColumnName("nMindestbestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.MaximalerBestand)
                .HasColumnName("nMaximalerBestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.ChannelQuantity)
                .HasColumnName("fChannelQuantity")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.Aktion)
                .HasColumnName("nAktion")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.SteuerklasseId)
                .HasColumnName("kSteuerklasse")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Mpn)
                .HasColumnName("cMPN")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.Brand)
                .HasColumnName("cBrand")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.ShopTitle)
                .HasColumnName("cShopTitle")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.ShopSubTitle)
                .HasColumnName("cShopSubTitle")
                .IsOptional()
                .HasColumnType("nvarchar");
            Property(x => x.ShopDescription)
                .HasColumnName("cShopDescription")
                .IsOptional()
                .HasColumnType("nvarchar");
            // Amount and currency are separate columns. The amount is required and part of the
            // key, while the currency code, up to 20 characters, is optional.
            Property(x => x.SrpAmount)
                .HasColumnName("fSrpAmount")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.SrpCurrency)
                .HasColumnName("cSrpCurrency")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);
            Property(x => x.IsParent)
                .HasColumnName("nIsParent")
                .IsRequired()
                .HasColumnType("bit");
            // ParentId is required, so every row carries an int here whether or not IsParent is
            // set.
            Property(x => x.ParentId)
                .HasColumnName("kParent")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.VariationsSupported)
                .HasColumnName("nVariationsSupported")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
