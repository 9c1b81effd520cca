/*
 * Maps the PParams_ProcessParameter entity onto tProcessParameter for Entity Framework 6. Each
 * parameter belongs to one group through a required foreign key and carries an optional text id of
 * at most 100 characters, an int value type and an optional internal description. Assignments and
 * actual-value object types in the other maps of this document reference a parameter by its
 * kProcessParameter key.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    ///A class which represents the PParams_ProcessParameter map.
    public class PParams_ProcessParameterConfiguration
        : EntityTypeConfiguration<PParams_ProcessParameter>
    {
        public PParams_ProcessParameterConfiguration()
            : this("PParams")
        {
        }
 
        ///<param name="schema">The table's schema.</param>
        public PParams_ProcessParameterConfiguration(string schema)
        {
			ToTable(schema + ".tProcessParameter");
			HasKey(x => x.ProcessParameterId);

            // Fields
            Property(x => x.ProcessParameterId)
                .IsRequired()
                .HasColumnName(@"kProcessParameter")
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Foreign key of the required group association declared at the end of the
            // constructor.
            Property(x => x.ProcessParameterGroupId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterGroup")
				.HasColumnType("int");

            // This is the only text column in the map with a length limit, 100 characters, in the
            // model.
            Property(x => x.Id)
                .IsOptional()
                .HasColumnName(@"cId")
				.HasColumnType("nvarchar")
				.HasMaxLength(100);

            Property(x => x.ValueType)
                .IsRequired()
                .HasColumnName(@"nValueType")
				.HasColumnType("int");

            // No maximum length is configured for this nvarchar column.
            Property(x => x.InternalDescription)
                .IsOptional()
                .HasColumnName(@"cInternalDescription")
				.HasColumnType("nvarchar");

            Property(x => x.Rowversion)
                .IsRequired()
				.IsRowVersion()
                .HasColumnName(@"bRowversion")
				.HasColumnType("timestamp")
				.IsFixedLength()
				.HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Associations
            HasRequired(a => a.PParams_ProcessParameterGroup).WithMany(b => b.PParams_ProcessParameters).HasForeignKey(c => c.ProcessParameterGroupId);
        }
    }
}
