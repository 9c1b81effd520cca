/*
 * Maps the return-status mapping entity to a table whose schema is chosen at construction, SCX by
 * default, binding each property to its prefixed column with an explicit SQL type.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{

    public class SCX_ReturnStatusMappingConfiguration: EntityTypeConfiguration<SCX_ReturnStatusMapping>
    {
        public SCX_ReturnStatusMappingConfiguration() : this("SCX")
        {
        }

        public SCX_ReturnStatusMappingConfiguration(string schema)
        {
            ToTable(schema + ".tReturnStatusMapping");
            HasKey(x => x.ReturnStatusMappingId);
			
            // The key is an identity column, so the database assigns it on insert and EF reads it
            // back after saving.
            Property(x => x.ReturnStatusMappingId).HasColumnName(@"kReturnStatusMapping").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RmStatusId).HasColumnName(@"kRMStatus").IsRequired().HasColumnType("int");
            Property(x => x.Accepted).HasColumnName(@"nAccepted").IsRequired().HasColumnType("bit");
        }
    }
}
