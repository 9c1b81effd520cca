/*
 * Maps pps_WorkProcessSearch onto tWorkProcessSearch in the pps schema for Entity Framework 6.
 * Each row is tied to one pps_WorkProcess, and the process id is both part of the key and the
 * foreign key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_WorkProcessSearchConfiguration : EntityTypeConfiguration<pps_WorkProcessSearch>
    {
        /// <summary>
        /// Unlike the other maps, this one defaults to the "pps" schema rather than "dbo".
        /// </summary>
        public pps_WorkProcessSearchConfiguration()
            : this("pps")
        {
        }

        public pps_WorkProcessSearchConfiguration(string schema)
        {
            ToTable(schema + ".tWorkProcessSearch");
            // A row is identified by process, identifier and type together, so one process can
            // have several identifiers and the same identifier under different types.
            HasKey(x => new { x.WorkProcessId, x.Identifier, x.Type});

            Property(x => x.WorkProcessId).HasColumnName("kWorkProcess").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Identifier).HasColumnName("cIdentifier").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Each row must belong to a pps_WorkProcess through WorkProcessId, and that process
            // lists its rows in pps_WorkProcessSearches.
            HasRequired(a => a.pps_WorkProcess).WithMany(b => b.pps_WorkProcessSearches).HasForeignKey(c => c.WorkProcessId);
        }
    }
}
