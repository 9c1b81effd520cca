/*
 * Maps the PParams_ProcessParameterActualValueObjectType entity onto
 * tProcessParameterActualValueObjectType for Entity Framework 6, with an identity key, a required
 * parameter reference, a uniqueidentifier type column and a row version. Each row belongs to one
 * process parameter, whose PParams_ProcessParameterActualValueObjectTypes collection is the
 * inverse side. Assignments in the assignment map point back here through an optional foreign key.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    ///A class which represents the PParams_ProcessParameterActualValueObjectType map.
    public class PParams_ProcessParameterActualValueObjectTypeConfiguration
        : EntityTypeConfiguration<PParams_ProcessParameterActualValueObjectType>
    {
        public PParams_ProcessParameterActualValueObjectTypeConfiguration()
            : this("PParams")
        {
        }
 
        ///<param name="schema">The table's schema.</param>
        public PParams_ProcessParameterActualValueObjectTypeConfiguration(string schema)
        {
			ToTable(schema + ".tProcessParameterActualValueObjectType");
			// The key is database-generated, so a new entity keeps its default 0 here until
			// SaveChanges reads back the identity value.
			HasKey(x => x.ProcessParameterActualValueObjectTypeId);

            // Fields
            Property(x => x.ProcessParameterActualValueObjectTypeId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterActualValueObjectType")
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Foreign key of the required association to the process parameter, configured at the
            // end of the constructor.
            Property(x => x.ProcessParameterId)
                .IsRequired()
                .HasColumnName(@"kProcessParameter")
				.HasColumnType("int");

            Property(x => x.ActualValueObjectType)
                .IsRequired()
                .HasColumnName(@"iActualValueObjectType")
				.HasColumnType("uniqueidentifier");

            Property(x => x.Rowversion)
                .IsRequired()
				.IsRowVersion()
                .HasColumnName(@"bRowversion")
				.HasColumnType("timestamp")
				.IsFixedLength()
				.HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Associations
            HasRequired(a => a.PParams_ProcessParameter).WithMany(b => b.PParams_ProcessParameterActualValueObjectTypes).HasForeignKey(c => c.ProcessParameterId);
        }
    }
}
