/*
 * Maps StatistikAuswertungstyp onto tStatistikAuswertungstyp with a caller-assigned key, an
 * optional name and sort position, and a rowversion concurrency column; the default constructor
 * uses schema "dbo".
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StatistikAuswertungstypConfiguration : EntityTypeConfiguration<StatistikAuswertungstyp>
    {
		public StatistikAuswertungstypConfiguration()
            : this("dbo")
        {
		}
    
        public StatistikAuswertungstypConfiguration(string schema)
        {
            this.ToTable(schema + ".tStatistikAuswertungstyp");
            // The key uses DatabaseGeneratedOption.None, so the database does not generate it.
            // Each new entity must carry its own unique kStatistikAuswertungstyp before saving.
            this.HasKey(x => x.StatistikAuswertungstypId);

            // Properties
			this.Property(x => x.StatistikAuswertungstypId).IsRequired().HasColumnName(@"kStatistikAuswertungstyp").HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.Property(x => x.Name).IsOptional().HasColumnName(@"cName").HasColumnType("nvarchar").HasMaxLength(255);

			// Sort is tinyint, so positions range from 0 to 255.
			this.Property(x => x.Sort).IsOptional().HasColumnName(@"nSort").HasColumnType("tinyint");

			this.Property(x => x.Rowversion).IsRequired().HasColumnName(@"bRowversion").IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
