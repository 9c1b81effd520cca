/*
 * Maps attribute list version records to a table in the given schema, "SCX" by default, with a
 * database-generated key and two required strings. No relationship to other entities is declared.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    // SCX_SellerAttributeListVersion

    public class SCX_SellerAttributeListVersionConfiguration : EntityTypeConfiguration<Entities.SCX_SellerAttributeListVersion>
    {
        public SCX_SellerAttributeListVersionConfiguration()
            : this("SCX")
        {
        }

        public SCX_SellerAttributeListVersionConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttributeListVersion");
            HasKey(x => x.SellerAttributeListVersionId);

            // The key is assigned by the database on insert.
            Property(x => x.SellerAttributeListVersionId).HasColumnName("kSellerAttributeListVersion").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.AttributeListVersion).HasColumnName("cAttributeListVersion").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // The channel text is capped at 32 characters, far tighter than the version string's
            // 255.
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(32);
        }
    }
}
