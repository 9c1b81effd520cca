/*
 * Maps the entity to the tAllowedDatatypes table for Entity Framework, in the schema passed to the
 * constructor or, by default, CustomWorkflows.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomWorkflows_AllowedDatatypeConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_AllowedDatatype>
    {
        public CustomWorkflows_AllowedDatatypeConfiguration() : this("CustomWorkflows")
        { }

        public CustomWorkflows_AllowedDatatypeConfiguration(string schema)
        {
            ToTable(schema + ".tAllowedDatatypes");
            // The type name itself is the key, so each name can be stored only once.
            HasKey(x => x.ypeName);

            Property(x => x.ypeName).HasColumnName("typeName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
