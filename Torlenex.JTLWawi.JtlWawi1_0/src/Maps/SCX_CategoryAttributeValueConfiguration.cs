/*
 * Maps category attribute values for Entity Framework 6. Each row holds a value, a display name
 * and a sort number, and a required foreign key on kCategoryAttribute ties it to exactly one
 * category attribute.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tCategoryAttributeValue
    public class SCX_CategoryAttributeValueConfiguration : EntityTypeConfiguration<SCX_CategoryAttributeValue>
    {
        public SCX_CategoryAttributeValueConfiguration()
            : this("SCX")
        {
        }
 
        /// <summary>
        /// The parameterless constructor supplies "SCX" here, which gives
        /// SCX.tCategoryAttributeValue.
        /// </summary>
        public SCX_CategoryAttributeValueConfiguration(string schema)
        {
            ToTable(schema + ".tCategoryAttributeValue");
            HasKey(x => x.CategoryAttributeValueId);

            // The database generates this key on insert, and EF copies it back onto the entity
            // after saving.
            Property(x => x.CategoryAttributeValueId).HasColumnName("kCategoryAttributeValue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.CategoryAttributeId).HasColumnName("kCategoryAttribute").IsRequired().HasColumnType("int");
            // Neither Value nor DisplayName has a maximum length, so the configuration puts no
            // bound on either one.
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar");
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.SCX_CategoryAttribute).WithMany(b => b.SCX_CategoryAttributeValues).HasForeignKey(c => c.CategoryAttributeId);
        }
    }

}
