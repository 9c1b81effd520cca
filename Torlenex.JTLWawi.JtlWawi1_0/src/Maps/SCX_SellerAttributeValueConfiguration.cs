/*
 * Maps the allowed values of a seller attribute to a table in the given schema, "SCX" by default.
 * Each value row points through its kSellerAttribute column to exactly one attribute, and that
 * attribute sees its values as a collection. Because the relationship is required, a value cannot
 * be saved without an attribute.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;

    // SCX_SellerAttributeValue

    public class SCX_SellerAttributeValueConfiguration : EntityTypeConfiguration<Entities.SCX_SellerAttributeValue>
    {
        public SCX_SellerAttributeValueConfiguration()
            : this("SCX")
        {
        }

        public SCX_SellerAttributeValueConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttributeValue");
            HasKey(x => x.SellerAttributeValueId);

            // The database assigns this key on insert.
            Property(x => x.SellerAttributeValueId).HasColumnName("kSellerAttributeValue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.SellerAttributeId).HasColumnName("kSellerAttribute").IsRequired().HasColumnType("int");
            // Value and display name set no length, so EF's default unbounded nvarchar applies;
            // both must be non-null.
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar");
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.SCX_SellerAttribute).WithMany(b => b.SCX_SellerAttributeValues).HasForeignKey(c => c.SellerAttributeId);
        }
    }
}
