/*
 * Maps the report type entity onto the table "tReportType" in the given schema, defaulting to
 * "Amazon", and uses its single string column as the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Gets the configuration according to the model.
    /// </summary>
    public class Amazon_ReportTypeConfiguration : EntityTypeConfiguration<Amazon_ReportType>
	{
	    public Amazon_ReportTypeConfiguration()
            : this("Amazon")
		{
		}
 
		public Amazon_ReportTypeConfiguration(string schema)
		{
			ToTable(schema + ".tReportType");
			HasKey(x => x.ReportType);

			// With DatabaseGeneratedOption.None the database never produces this key, so callers
			// must set the report type text, at most 255 characters, before inserting.
			Property(x => x.ReportType).HasColumnName("cReportType").IsRequired().HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None).HasColumnType("nvarchar");
		}
	}
}
