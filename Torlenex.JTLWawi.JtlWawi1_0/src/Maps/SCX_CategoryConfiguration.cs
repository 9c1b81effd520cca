/*
 * Maps channel categories for Entity Framework 6. Each row has an identity key, a string category
 * id, parent columns and flags, and it must belong to one channel row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tCategory
    public class SCX_CategoryConfiguration : EntityTypeConfiguration<SCX_Category>
    {
        public SCX_CategoryConfiguration()
            : this("SCX")
        {
        }
 
        public SCX_CategoryConfiguration(string schema)
        {
            ToTable(schema + ".tCategory");
            // The key property is CategoryId1, mapped to kCategory. CategoryId is a separate
            // string column, so the two must not be swapped in queries or joins.
            HasKey(x => x.CategoryId1);

            Property(x => x.CategoryId1).HasColumnName("kCategory").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            Property(x => x.CategoryId).HasColumnName("cCategoryId").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(250);
            Property(x => x.ListingAllowed).HasColumnName("nListingAllowed").IsRequired().HasColumnType("bit");
            // The parent is held in two plain optional columns, an int and a string of up to 32
            // characters. No navigation here ties them to another category row.
            Property(x => x.ParentCategoryId).HasColumnName("kParentCategory").IsOptional().HasColumnType("int");
            Property(x => x.ParentCategory).HasColumnName("cParentCategory").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.Deprecated).HasColumnName("nDeprecated").IsRequired().HasColumnType("bit");
            // datetime2 reaches back to year 1, so DateTime.MinValue fits here, while the older
            // datetime type would reject it.
            Property(x => x.KategorieAttributeAktualisierungUtc).HasColumnName("dKategorieAttributeAktualisierungUtc").IsOptional().HasColumnType("datetime2");

            // Foreign keys
            HasRequired(a => a.SCX_Channel).WithMany(b => b.SCX_Categories).HasForeignKey(c => c.ChannelId);
        }
    }

}
