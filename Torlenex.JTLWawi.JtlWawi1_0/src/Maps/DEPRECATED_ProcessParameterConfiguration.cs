/*
 * Maps the process parameter entity to tProcessParameter with an identity key, three required Guid
 * references, naming, grouping and ordering fields, and a row-version concurrency token. No
 * relationships are declared here; the assignment and language maps attach their collections to
 * this entity from their side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tProcessParameter
    public class DEPRECATED_ProcessParameterConfiguration : EntityTypeConfiguration<DEPRECATED_ProcessParameter>
    {
        /// <summary>
        /// Forwards the schema "DEPRECATED" to the configuring constructor.
        /// </summary>
        public DEPRECATED_ProcessParameterConfiguration()
            : this("DEPRECATED")
        {
        }
        
        public DEPRECATED_ProcessParameterConfiguration(string schema)
        {
            // With the default schema, the table name becomes "DEPRECATED.tProcessParameter".
            ToTable(schema + ".tProcessParameter");
            HasKey(x => x.ProcessParameterId);

            // Store-generated identity; the assignment and language maps use this key as the
            // target of their foreign keys.
            Property(x => x.ProcessParameterId).HasColumnName("kProcessParameter").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Relation).HasColumnName("iRelation").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.PrimaryReference).HasColumnName("iPrimaryReference").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.SecondaryReference).HasColumnName("iSecondaryReference").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.FieldType).HasColumnName("nFieldType").IsRequired().HasColumnType("int");
            Property(x => x.Origin).HasColumnName("nOrigin").IsRequired().HasColumnType("int");
            // cName is required and limited to 100 characters, so a null or longer name fails EF's
            // validation before the insert is sent.
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // No length limit is configured for the description, unlike the group name's 150.
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.GroupName).HasColumnName("cGroupName").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            // The same row-version token as in the assignment map, so concurrent edits to one
            // parameter are detected on save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Deleted).HasColumnName("nDeleted").IsRequired().HasColumnType("bit");
        }
    }
}
