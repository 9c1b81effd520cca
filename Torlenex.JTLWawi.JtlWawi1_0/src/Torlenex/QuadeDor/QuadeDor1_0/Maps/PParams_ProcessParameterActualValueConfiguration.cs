/*
 * Maps the PParams_ProcessParameterActualValue entity onto the tProcessParameterActualValue table
 * for Entity Framework 6 code-first, with a column name and SQL Server type for each property.
 * Each row belongs to one process parameter assignment and has one optional column per value kind:
 * int, decimal, text, date-time offset and file. The closing association makes every row depend on
 * exactly one assignment, whose PParams_ProcessParameterActualValues collection is the inverse
 * side.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    ///A class which represents the PParams_ProcessParameterActualValue map.
    public class PParams_ProcessParameterActualValueConfiguration
        : EntityTypeConfiguration<PParams_ProcessParameterActualValue>
    {
        /// <summary>
        /// Chains to the schema constructor with "PParams", so a parameterless instance maps to
        /// PParams.tProcessParameterActualValue.
        /// </summary>
        public PParams_ProcessParameterActualValueConfiguration()
            : this("PParams")
        {
        }
 
        ///<param name="schema">The table's schema.</param>
        public PParams_ProcessParameterActualValueConfiguration(string schema)
        {
			ToTable(schema + ".tProcessParameterActualValue");
			HasKey(x => x.ProcessParameterActualValueId);

            // Fields
            Property(x => x.ProcessParameterActualValueId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterActualValue")
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Foreign key of the required association declared at the end of the constructor, so
            // it must name an existing assignment row.
            Property(x => x.ProcessParameterAssignmentId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterAssignment")
				.HasColumnType("int");

            Property(x => x.ProcessParameterActualValueObjectId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterActualValueObject")
				.HasColumnType("int");

            Property(x => x.ValueInt)
                .IsOptional()
                .HasColumnName(@"nValueInt")
				.HasColumnType("int");

            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so
            // 123456789012.5 fits but any value of 10^12 or more does not.
            Property(x => x.ValueDecimal)
                .IsOptional()
                .HasColumnName(@"nValueDecimal")
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

            Property(x => x.ValueText)
                .IsOptional()
                .HasColumnName(@"cValueText")
				.HasColumnType("nvarchar");

            Property(x => x.ValueDateTime)
                .IsOptional()
                .HasColumnName(@"dValueDateTime")
				.HasColumnType("datetimeoffset");

            Property(x => x.FileId)
                .IsOptional()
                .HasColumnName(@"kFile")
				.HasColumnType("int");

            // Row version that SQL Server rewrites on every change; EF adds it to the WHERE clause
            // of updates and deletes, so saving a stale copy fails instead of overwriting.
            Property(x => x.Rowversion)
                .IsRequired()
				.IsRowVersion()
                .HasColumnName(@"bRowversion")
				.HasColumnType("timestamp")
				.IsFixedLength()
				.HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Associations
            HasRequired(a => a.PParams_ProcessParameterAssignment).WithMany(b => b.PParams_ProcessParameterActualValues).HasForeignKey(c => c.ProcessParameterAssignmentId);
        }
    }
}
