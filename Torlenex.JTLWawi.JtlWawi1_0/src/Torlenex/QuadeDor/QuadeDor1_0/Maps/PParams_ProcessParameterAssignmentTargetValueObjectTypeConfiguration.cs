/*
 * Maps the PParams_ProcessParameterAssignmentTargetValueObjectType entity onto its table for
 * Entity Framework 6. Each row links one process parameter assignment to one target-value object
 * type and records in a bit column whether a target value is required for that pair. Both links
 * are required, so a row cannot be saved unless both foreign keys point at existing rows. On each
 * side the rows are exposed through a PParams_ProcessParameterAssignmentTargetValueObjectTypes
 * collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    ///A class which represents the PParams_ProcessParameterAssignmentTargetValueObjectType map.
    public class PParams_ProcessParameterAssignmentTargetValueObjectTypeConfiguration
        : EntityTypeConfiguration<PParams_ProcessParameterAssignmentTargetValueObjectType>
    {
        public PParams_ProcessParameterAssignmentTargetValueObjectTypeConfiguration()
            : this("PParams")
        {
        }
 
        ///<param name="schema">The table's schema.</param>
        public PParams_ProcessParameterAssignmentTargetValueObjectTypeConfiguration(string schema)
        {
			ToTable(schema + ".tProcessParameterAssignmentTargetValueObjectType");
			// The row has its own identity key instead of one built from the two foreign keys, so
			// this mapping alone does not stop the same assignment and target type from being
			// linked twice.
			HasKey(x => x.ProcessParameterAssignmentTargetValueObjectTypeId);

            // Fields
            Property(x => x.ProcessParameterAssignmentTargetValueObjectTypeId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterAssignmentTargetValueObjectType")
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.ProcessParameterAssignmentId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterAssignment")
				.HasColumnType("int");

            Property(x => x.ProcessParameterTargetValueObjectTypeId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterTargetValueObjectType")
				.HasColumnType("int");

            Property(x => x.IsTargetValueRequired)
                .IsRequired()
                .HasColumnName(@"nIsTargetValueRequired")
				.HasColumnType("bit");

            // Computed row version used as a concurrency token, as in the other PParams tables.
            Property(x => x.Rowversion)
                .IsRequired()
				.IsRowVersion()
                .HasColumnName(@"bRowversion")
				.HasColumnType("timestamp")
				.IsFixedLength()
				.HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Associations
            HasRequired(a => a.PParams_ProcessParameterAssignment).WithMany(b => b.PParams_ProcessParameterAssignmentTargetValueObjectTypes).HasForeignKey(c => c.ProcessParameterAssignmentId);
            HasRequired(a => a.PParams_ProcessParameterTargetValueObjectType).WithMany(b => b.PParams_ProcessParameterAssignmentTargetValueObjectTypes).HasForeignKey(c => c.ProcessParameterTargetValueObjectTypeId);
        }
    }
}
