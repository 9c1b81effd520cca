/*
 * Maps the Bemerkungen entity onto tBemerkungen, with a caller-assigned int key and two optional
 * nvarchar(255) text columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.SqlServer;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class BemerkungenConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bemerkungen>
    {
        public BemerkungenConfiguration() : this("dbo")
        {
        }
        public BemerkungenConfiguration(string schema)
        {
            ToTable(schema + ".tBemerkungen");
            HasKey(x => x.BemerkungenId);
            // With DatabaseGeneratedOption.None, Entity Framework sends the BemerkungenId value on
            // insert, so the caller must set the key before adding a row.
            Property(x => x.BemerkungenId).HasColumnName("kBemerkungen").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The property named String maps to the column cString.
            Property(x => x.String).HasColumnName("cString").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
