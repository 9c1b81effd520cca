/*
 * Maps PParams_ProcessParameterTargetValue onto tProcessParameterTargetValue under the schema
 * given to the second constructor, PParams by default. Each row has a generated int key, refers to
 * an assignment object type and to a target object by id, and carries several nullable value
 * columns of different SQL types plus an optional file id.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    /// <summary>
    /// Mapping based on scheme for PParams.tProcessParameterTargetValue
    /// </summary>
    public class PParams_ProcessParameterTargetValueConfiguration : EntityTypeConfiguration<PParams_ProcessParameterTargetValue>
    {
        public PParams_ProcessParameterTargetValueConfiguration() : this("PParams")
        {
        }

        public PParams_ProcessParameterTargetValueConfiguration(string schema)
        {
            this.ToTable(schema + ".tProcessParameterTargetValue");
            // The key column kProcessParameterTargetValue is an identity, so the database assigns
            // it on insert and Entity Framework reads it back into the entity after saving.
            this.HasKey(x => x.ProcessParameterTargetValueId);

            // object relational mappings
            this.Property(x => x.ProcessParameterTargetValueId).HasColumnName("kProcessParameterTargetValue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.ProcessParameterAssignmentTargetValueObjectTypeId).HasColumnName("kProcessParameterAssignmentTargetValueObjectType").IsRequired().HasColumnType("int");
            this.Property(x => x.TargetValueObjectId).HasColumnName("kTargetValueObject").IsRequired().HasColumnType("int");
            this.Property(x => x.ValueInt).HasColumnName("nValueInt").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after,
            // so 123456789012.1234567890123 fits while a value with a 13-digit integer part does
            // not.
            this.Property(x => x.ValueDecimal).HasColumnName("nValueDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ValueText).HasColumnName("cValueText").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.ValueDateTime).HasColumnName("dValueDateTime").IsOptional().HasColumnType("datetimeoffset");
            this.Property(x => x.FileId).HasColumnName("kFile").IsOptional().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion();
            // Only the object type id is tied to a navigation property here; kTargetValueObject
            // and kFile are plain int columns with no relationship configured in this class.
            this.HasRequired(a => a.PParams_ProcessParameterAssignmentTargetValueObjectType).WithMany(b => b.PParams_ProcessParameterTargetValues).HasForeignKey(c => c.ProcessParameterAssignmentTargetValueObjectTypeId);
        }
    }
}
