/*
 * Maps stored reports in dbo.tReports, keyed by a caller-supplied kReports.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ReportConfiguration:EntityTypeConfiguration<Report>
    {
        public ReportConfiguration()
            :this("dbo")
        {
        }
    
        public ReportConfiguration(string schema)
        {
            ToTable(schema + ".tReports");
            HasKey(x => x.ReportsId);


            // None means the caller picks kReports before inserting; a column of the same name
            // appears in tReportsDataSet.
            Property(x => x.ReportsId).HasColumnName("kReports").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            // cData has no configured length limit, while cName and cTyp are capped at 128
            // characters and cDataSet at 3000.
            Property(x => x.Data).HasColumnName("cData").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Typ).HasColumnName("cTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.DataSet).HasColumnName("cDataSet").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            // Mapped as a computed row version, bRowversion is refreshed by the database on each
            // write and checked by EF on updates and deletes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
