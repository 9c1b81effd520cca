/*
 * Maps the category attribute entity to SQL Server columns for Entity Framework 6 Code First,
 * giving each column its name, store type, length and nullability. The constructor argument picks
 * the schema. Two required relationships tie each attribute to a category row and a channel row
 * through their integer keys.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tCategoryAttribute
    public class SCX_CategoryAttributeConfiguration : EntityTypeConfiguration<SCX_CategoryAttribute>
    {
        /// <summary>
        /// Chains to the schema overload with "SCX", so the table resolves to
        /// SCX.tCategoryAttribute.
        /// </summary>
        public SCX_CategoryAttributeConfiguration()
            : this("SCX")
        {
        }
 
        public SCX_CategoryAttributeConfiguration(string schema)
        {
            // EF splits the name at the dot into schema and table, so passing "dbo" maps the
            // entity to dbo.tCategoryAttribute.
            ToTable(schema + ".tCategoryAttribute");
            HasKey(x => x.CategoryAttributeId);

            // Identity means the database assigns the key on insert and EF reads it back, so a
            // value set before saving is not written.
            Property(x => x.CategoryAttributeId).HasColumnName("kCategoryAttribute").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.CategoryId).HasColumnName("kCategory").IsRequired().HasColumnType("int");
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            Property(x => x.AttributeId).HasColumnName("cAttributeId").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.IsMultipleAllowed).HasColumnName("nIsMultipleAllowed").IsRequired().HasColumnType("bit");
            Property(x => x.Type).HasColumnName("cType").IsRequired().HasColumnType("nvarchar").HasMaxLength(9);
            Property(x => x.AttributeValueValidation).HasColumnName("cAttributeValueValidation").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
            Property(x => x.Required).HasColumnName("nRequired").IsRequired().HasColumnType("bit");
            Property(x => x.Section).HasColumnName("cSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.SectionPosition).HasColumnName("nSectionPosition").IsRequired().HasColumnType("int");
            Property(x => x.SubSectionPosition).HasColumnName("nSubSectionPosition").IsRequired().HasColumnType("int");
            // No maximum length is given, so Description is the only string column in this mapping
            // without a configured bound.
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.SubSection).HasColumnName("cSubSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);
            // Optional bit, so the column accepts NULL; every other flag in this mapping is
            // required.
            Property(x => x.IsVariationDimension).HasColumnName("nIsVariationDimension").IsOptional().HasColumnType("bit");
            Property(x => x.Recommended).HasColumnName("nRecommended").IsRequired().HasColumnType("bit");
            Property(x => x.IsRepeatableSubSection).HasColumnName("nIsRepeatableSubSection").IsRequired().HasColumnType("bit");

            // Foreign keys
            HasRequired(a => a.SCX_Category).WithMany(b => b.SCX_CategoryAttributes).HasForeignKey(c => c.CategoryId);
            // ChannelId is a separate column and is not taken from the category, so nothing in
            // this mapping forces it to equal the category's channel.
            HasRequired(a => a.SCX_Channel).WithMany(b => b.SCX_CategoryAttributes).HasForeignKey(c => c.ChannelId);
        }
    }

}
