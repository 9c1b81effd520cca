/*
 * Maps the assignment entity to tProcessParameterAssignment, with an identity key, a row-version
 * concurrency token and two links to the process parameter table. As in the other maps, the
 * parameterless constructor supplies the schema "DEPRECATED" and the schema constructor does all
 * of the configuration. The relationships declared here also fill the two assignment collections
 * on the process parameter entity, and that entity's own map does not configure them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tProcessParameterAssignment
    public class DEPRECATED_ProcessParameterAssignmentConfiguration : EntityTypeConfiguration<DEPRECATED_ProcessParameterAssignment>
    {
        /// <summary>
        /// Delegates to the schema constructor with "DEPRECATED".
        /// </summary>
        public DEPRECATED_ProcessParameterAssignmentConfiguration()
            : this("DEPRECATED")
        {
        }
        
        public DEPRECATED_ProcessParameterAssignmentConfiguration(string schema)
        {
            ToTable(schema + ".tProcessParameterAssignment");
            HasKey(x => x.ProcessParameterAssignmentId);

            // Identity: the database assigns the key on insert and EF reads it back, so a value
            // set before saving is not used.
            Property(x => x.ProcessParameterAssignmentId).HasColumnName("kProcessParameterAssignment").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ProcessParameterId).HasColumnName("kProcessParameter").IsRequired().HasColumnType("int");
            Property(x => x.PrimaryReferenceId).HasColumnName("kPrimaryReference").IsRequired().HasColumnType("int");
            // This column holds a Guid, while kPrimaryReference holds an int; both are required.
            Property(x => x.PrimaryReference).HasColumnName("iPrimaryReference").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.UsageType).HasColumnName("nUsageType").IsRequired().HasColumnType("int");
            Property(x => x.IsRequired).HasColumnName("nIsRequired").IsRequired().HasColumnType("bit");
            // Precision 25 and scale 13 leave 12 digits before the decimal point, so
            // 123456789012.5 fits but a 13-digit integer part does not.
            Property(x => x.DefaultValueDecimal).HasColumnName("fDefaultValueDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.DefaultValueInt).HasColumnName("nDefaultValueInt").IsOptional().HasColumnType("int");
            // No maximum length is configured, so EF applies no length check to the default text.
            Property(x => x.DefaultValueText).HasColumnName("cDefaultValueText").IsOptional().HasColumnType("nvarchar");
            // Concurrency token: the server changes the 8-byte timestamp on each write, and EF
            // puts its original value in the WHERE clause of updates and deletes. If another
            // writer changed the row, no row matches and EF throws DbUpdateConcurrencyException.
            // Computed makes EF re-read the value after each insert or update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Deleted).HasColumnName("nDeleted").IsRequired().HasColumnType("bit");
            Property(x => x.LinkedProcessParameterId).HasColumnName("kLinkedProcessParameter").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.DEPRECATED_ProcessParameter_KLinkedProcessParameter).WithMany(b => b.DEPRECATED_ProcessParameterAssignments_KLinkedProcessParameter).HasForeignKey(c => c.LinkedProcessParameterId);
            // Both relationships point at the process parameter table, so each names its own
            // navigation pair to keep EF from merging them. This one is required, so
            // ProcessParameterId must reference an existing parameter, while the linked parameter
            // above may be null.
            HasRequired(a => a.DEPRECATED_ProcessParameter_KProcessParameter).WithMany(b => b.DEPRECATED_ProcessParameterAssignments_KProcessParameter).HasForeignKey(c => c.ProcessParameterId);
        }
    }
}
