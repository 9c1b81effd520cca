/*
 * Maps the read model Pos_CategoryView onto the vCategory view, in the Pos schema by default, with
 * one row per category and shop. A view has no primary key of its own, so the configuration names
 * a composite key for EF to track entities by. It also declares each column's SQL type, so queries
 * bind to the shape of the view.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_CategoryViewConfiguration : EntityTypeConfiguration<Pos_CategoryView>
    {
        public Pos_CategoryViewConfiguration(): this("Pos") {}
        
        public Pos_CategoryViewConfiguration(string schema)
        {
            ToTable(schema + ".vCategory");
            // The key combines category, rowversion and shop, so a category returned for several
            // shops yields several entities. Find takes the key values in this order.
            HasKey(x => new { x.CategoryId, x.LastChanged, x.ShopId});

            Property(x => x.CategoryId).HasColumnName(@"kCategory").IsRequired().HasColumnType("int");
            Property(x => x.ImageHash).HasColumnName(@"cImageHash").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Stored as non-Unicode varchar of up to 500 characters, unlike the nvarchar columns
            // around it.
            Property(x => x.ImageSource).HasColumnName(@"cImageSource").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(500);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ParentCategoryId).HasColumnName(@"kParentCategoryId").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point; for example,
            // 0.15 is held as 0.1500000000000.
            Property(x => x.Discount).HasColumnName(@"fDiscount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetime");
            Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsOptional().HasColumnType("datetime");
            Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.LastModified).HasColumnName(@"dLastModified").IsOptional().HasColumnType("datetime");
            Property(x => x.Active).HasColumnName(@"dActive").IsOptional().HasColumnType("datetime");
            Property(x => x.Inactive).HasColumnName(@"dInactive").IsOptional().HasColumnType("datetime");
        }
    }

}
