/*
 * Entity Framework 6 fluent mapping for DEPRECATED_KundenAttributeView, which reads name/value
 * pairs per customer from the vKundenAttribute view. The default schema is "DEPRECATED".
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DEPRECATED_KundenAttributeViewConfiguration : EntityTypeConfiguration<DEPRECATED_KundenAttributeView>
    {
        public DEPRECATED_KundenAttributeViewConfiguration()
            : this("DEPRECATED")
        {
        }

        public DEPRECATED_KundenAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vKundenAttribute");
            // A customer may have many attributes, so a row is identified by customer id plus
            // attribute name. A duplicate name for one customer would merge the two rows.
            HasKey(x => new { x.KundeId, x.Name, });

            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // No maximum length is set, so Value is not length-limited.
            Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar");
        }
    }
}
