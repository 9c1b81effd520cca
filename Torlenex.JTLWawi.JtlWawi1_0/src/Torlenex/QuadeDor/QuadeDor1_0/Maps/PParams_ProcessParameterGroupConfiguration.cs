/*
 * Maps the PParams_ProcessParameterGroup entity onto tProcessParameterGroup for Entity Framework
 * 6, with an identity key, a uniqueidentifier assignment object type, an optional description and
 * a row version. The group declares no associations itself. Its PParams_ProcessParameters
 * collection is filled through the relationship configured in the process parameter map, which
 * points at kProcessParameterGroup.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    ///A class which represents the PParams_ProcessParameterGroup map.
    public class PParams_ProcessParameterGroupConfiguration
        : EntityTypeConfiguration<PParams_ProcessParameterGroup>
    {
        public PParams_ProcessParameterGroupConfiguration()
            : this("PParams")
        {
        }
 
        ///<param name="schema">The table's schema.</param>
        public PParams_ProcessParameterGroupConfiguration(string schema)
        {
			ToTable(schema + ".tProcessParameterGroup");
			HasKey(x => x.ProcessParameterGroupId);

            // Fields
            Property(x => x.ProcessParameterGroupId)
                .IsRequired()
                .HasColumnName(@"kProcessParameterGroup")
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.AssignmentObjectType)
                .IsRequired()
                .HasColumnName(@"iAssignmentObjectType")
				.HasColumnType("uniqueidentifier");

            Property(x => x.InternalDescription)
                .IsOptional()
                .HasColumnName(@"cInternalDescription")
				.HasColumnType("nvarchar");

            // Concurrency token that SQL Server rewrites on each change, so an update based on a
            // stale copy fails instead of overwriting.
            Property(x => x.Rowversion)
                .IsRequired()
				.IsRowVersion()
                .HasColumnName(@"bRowversion")
				.HasColumnType("timestamp")
				.IsFixedLength()
				.HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
