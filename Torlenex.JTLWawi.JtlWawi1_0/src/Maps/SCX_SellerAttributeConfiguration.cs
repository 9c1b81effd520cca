/*
 * Maps the seller attribute entity onto a table in a given schema, "SCX" by default, for the
 * Entity Framework code-first model. The schema constructor names the table and sets the key. It
 * gives each property its column name, SQL type, nullability and length cap, and ties every
 * attribute to one shop. These rules take effect only once an instance is added to a model
 * builder's configurations.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;

    // SCX_SellerAttribute

    public class SCX_SellerAttributeConfiguration : EntityTypeConfiguration<Entities.SCX_SellerAttribute>
    {
        /// <summary>
        /// Delegates to the schema constructor, so the table resolves to SCX.tSellerAttribute.
        /// </summary>
        public SCX_SellerAttributeConfiguration()
            : this("SCX")
        {
        }

        public SCX_SellerAttributeConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttribute");
            HasKey(x => x.SellerAttributeId);

            // The database fills this key on insert and EF reads it back, so a value set on a new
            // entity beforehand is not saved.
            Property(x => x.SellerAttributeId).HasColumnName("kSellerAttribute").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Seller id, attribute id and display name are required strings capped at 255, 512 and
            // 150 characters.
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AttributeId).HasColumnName("cAttributeId").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.IsMultipleAllowed).HasColumnName("nIsMultipleAllowed").IsRequired().HasColumnType("bit");
            Property(x => x.Type).HasColumnName("cType").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.AttributeValueValidation).HasColumnName("cAttributeValueValidation").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
            Property(x => x.Required).HasColumnName("nRequired").IsRequired().HasColumnType("bit");
            Property(x => x.Section).HasColumnName("cSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SectionPosition).HasColumnName("nSectionPosition").IsRequired().HasColumnType("int");
            Property(x => x.SubSection).HasColumnName("cSubSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SubSectionPosition).HasColumnName("nSubSectionPosition").IsRequired().HasColumnType("int");
            // No length is set, so the description column gets EF's default unbounded nvarchar.
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar");
            // The only optional flag here: the database may hold null for it, while every other
            // bit column is required.
            Property(x => x.IsVariationDimension).HasColumnName("nIsVariationDimension").IsOptional().HasColumnType("bit");
            // kShop is also the foreign key of the required shop relationship below, so each
            // attribute must refer to an existing shop, and the shop sees its attributes as a
            // collection.
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.Recommended).HasColumnName("nRecommended").IsRequired().HasColumnType("bit");
            Property(x => x.IsRepeatableSubSection).HasColumnName("nIsRepeatableSubSection").IsRequired().HasColumnType("bit");

            // Foreign keys
            HasRequired(a => a.EfShop).WithMany(b => b.SCX_SellerAttributes).HasForeignKey(c => c.ShopId);
        }
    }
}
