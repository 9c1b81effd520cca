/*
 * Maps the PParams_ProcessParameterAssignment entity onto tProcessParameterAssignment for Entity
 * Framework 6. An assignment ties one process parameter to an int assignment object id, records an
 * int usage type and whether an actual value is required, and may name an actual-value object
 * type. Actual values and target-value-object-type links in the other maps of this document
 * reference an assignment through its kProcessParameterAssignment key.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    ///A class which represents the PParams_ProcessParameterAssignment map.
    public class PParams_ProcessParameterAssignmentConfiguration
        : EntityTypeConfiguration<PParams_ProcessParameterAssignment>
    {
        public PParams_ProcessParameterAssignmentConfiguration()
            : this("PParams")
        {
        }
 
        ///<param name="schema">The table's schema.</param>
        public PParams_ProcessParameterAssignmentConfiguration(string schema)
        {
			ToTable(schema + ".tProcessParameterAssignment");
			HasKey(x => x.ProcessParameterAssignmentId);

            // Fields
            Property(x => x.ProcessParameterAssignmentId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterAssignment")
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.ProcessParameterId)
                .IsRequired()
                .HasColumnName(@"kProcessParameter")
				.HasColumnType("int");

            Property(x => x.AssignmentObjectId)
                .IsRequired()
                .HasColumnName(@"kAssignmentObject")
				.HasColumnType("int");

            Property(x => x.UsageType)
                .IsRequired()
                .HasColumnName(@"nUsageType")
				.HasColumnType("int");

            // Nullable foreign key: null means the assignment has no actual-value object type,
            // which is why its association uses HasOptional rather than HasRequired.
            Property(x => x.ProcessParameterActualValueObjectTypeId)
                .IsOptional()
                .HasColumnName(@"kProcessParameterActualValueObjectType")
				.HasColumnType("int");

            Property(x => x.IsActualValueRequired)
                .IsRequired()
                .HasColumnName(@"nIsActualValueRequired")
				.HasColumnType("bit");

            Property(x => x.Rowversion)
                .IsRequired()
				.IsRowVersion()
                .HasColumnName(@"bRowversion")
				.HasColumnType("timestamp")
				.IsFixedLength()
				.HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Associations
            HasOptional(a => a.PParams_ProcessParameterActualValueObjectType).WithMany(b => b.PParams_ProcessParameterAssignments).HasForeignKey(c => c.ProcessParameterActualValueObjectTypeId);
            // Required link to the owning process parameter; like the optional link above, it is
            // configured only from this dependent side, with the inverse collection named in
            // WithMany.
            HasRequired(a => a.PParams_ProcessParameter).WithMany(b => b.PParams_ProcessParameterAssignments).HasForeignKey(c => c.ProcessParameterId);
        }
    }
}
