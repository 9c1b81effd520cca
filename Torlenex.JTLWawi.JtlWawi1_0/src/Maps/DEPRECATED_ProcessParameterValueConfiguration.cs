/*
 * Maps process parameter value rows onto an Entity Framework 6 model through the fluent API: table
 * name, key, column types, nullability and three relationships. Each row has optional typed value
 * slots (decimal, integer, date-time offset, text and a file reference). It has a required link to
 * one assignment and an optional link to a second one. A row-version column guards updates against
 * concurrent writers.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DEPRECATED_ProcessParameterValueConfiguration : EntityTypeConfiguration<DEPRECATED_ProcessParameterValue>
    {
        public DEPRECATED_ProcessParameterValueConfiguration()
            : this("DEPRECATED")
        {
        }
    
        public DEPRECATED_ProcessParameterValueConfiguration(string schema)
        {
            // The schema is joined to the table name with a dot, so schema X maps to
            // X.tProcessParameterValue, and Entity Framework splits the name at the dot.
            ToTable(schema + ".tProcessParameterValue");
            // The key is an identity column, so on insert Entity Framework leaves it out and reads
            // the database-generated value back into the entity.
            HasKey(x => x.ProcessParameterValueId);
    
            // Properties
            Property(x => x.ProcessParameterValueId)
                .HasColumnName("kProcessParameterValue")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            
            Property(x => x.ProcessParameterAssignmentId)
                .HasColumnName("kProcessParameterAssignment")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.SecondaryReferenceId)
                .HasColumnName("kSecondaryReference")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.SecondaryReference)
                .HasColumnName("iSecondaryReference")
                .IsRequired()
                .HasColumnType("uniqueidentifier");
            
            // Precision 25 with scale 13 leaves 12 digits before the decimal point.
            Property(x => x.ValueDecimal)
                .HasColumnName("fValueDecimal")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            
            Property(x => x.ValueInt)
                .HasColumnName("nValueInt")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.ValueDateTime)
                .HasColumnName("dValueDateTime")
                .IsOptional()
                .HasColumnType("datetimeoffset");
            
            Property(x => x.ValueText)
                .HasColumnName("cValueText")
                .IsOptional()
                .HasColumnType("nvarchar");
            
            Property(x => x.FileId)
                .HasColumnName("kFile")
                .IsOptional()
                .HasColumnType("int");
            
            // As a row version, the original value goes into the WHERE clause of updates and
            // deletes. If another writer changed the row, nothing matches and SaveChanges throws a
            // concurrency exception. Being computed, the value is reread after each insert and
            // update.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            
            // Both this column and ProcessParameterAssignmentId point at the same assignment
            // entity, so each relationship below must name its own navigation pair and foreign
            // key.
            Property(x => x.LinkedProcessParameterAssignmentId)
                .HasColumnName("kLinkedProcessParameterAssignment")
                .IsOptional()
                .HasColumnType("int");
    
            // Foreign keys
            HasOptional(a => a.DEPRECATED_ProcessParameterAssignment_KLinkedProcessParameterAssignment)
                .WithMany(b => b.DEPRECATED_ProcessParameterValues_KLinkedProcessParameterAssignment)
                .HasForeignKey(c => c.LinkedProcessParameterAssignmentId);
            HasOptional(a => a.File)
                .WithMany(b => b.DEPRECATED_ProcessParameterValues)
                .HasForeignKey(c => c.FileId);
            // The required relationship makes ProcessParameterAssignmentId mandatory; the
            // assignment lists these values in a collection separate from the linked one above.
            HasRequired(a => a.DEPRECATED_ProcessParameterAssignment_KProcessParameterAssignment)
                .WithMany(b => b.DEPRECATED_ProcessParameterValues_KProcessParameterAssignment)
                .HasForeignKey(c => c.ProcessParameterAssignmentId);
        }
    }
}
