/*
 * Maps PParams_ProcessParameterTargetValueObjectType onto tProcessParameterTargetValueObjectType,
 * PParams schema by default. Each row gets a database-generated int key, belongs to one process
 * parameter and stores a GUID in iTargetValueObjectType.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    /// <summary>
    /// Mapping based on scheme for PParams.tProcessParameterTargetValueObjectType
    /// </summary>
    public class PParams_ProcessParameterTargetValueObjectTypeConfiguration : EntityTypeConfiguration<PParams_ProcessParameterTargetValueObjectType>
    {
        public PParams_ProcessParameterTargetValueObjectTypeConfiguration() : this("PParams")
        {
        }

        public PParams_ProcessParameterTargetValueObjectTypeConfiguration(string schema)
        {
            this.ToTable(schema + ".tProcessParameterTargetValueObjectType");
            this.HasKey(x => x.ProcessParameterTargetValueObjectTypeId);

            // object relational mappings
            this.Property(x => x.ProcessParameterTargetValueObjectTypeId).HasColumnName("kProcessParameterTargetValueObjectType").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.ProcessParameterId).HasColumnName("kProcessParameter").IsRequired().HasColumnType("int");
            // The uniqueidentifier column holds a GUID, and no relationship is configured for it
            // in this class, unlike the int id on the line before.
            this.Property(x => x.TargetValueObjectType).HasColumnName("iTargetValueObjectType").IsRequired().HasColumnType("uniqueidentifier");
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion();
            // The link is required: ProcessParameterId must name an existing process parameter,
            // whose collection PParams_ProcessParameterTargetValueObjectTypes is the inverse side
            // of this relationship.
            this.HasRequired(a => a.PParams_ProcessParameter).WithMany(b => b.PParams_ProcessParameterTargetValueObjectTypes).HasForeignKey(c => c.ProcessParameterId);
        }
    }
}
