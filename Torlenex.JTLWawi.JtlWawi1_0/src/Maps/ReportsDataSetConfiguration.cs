/*
 * Maps dbo.tReportsDataSet, whose named data set entries can carry a report id in kReports.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ReportsDataSetConfiguration:EntityTypeConfiguration<ReportsDataSet>
    {
        public ReportsDataSetConfiguration()
            :this("dbo")
        {
        }
    
        public ReportsDataSetConfiguration(string schema)
        {
            ToTable(schema + ".tReportsDataSet");
            // bRowversion alone is the entity key, so EF tells these rows apart only by their row
            // version, and kReports plays no part in identity.
            HasKey(x => x.Rowversion);


            // No relationship to Report is configured, so kReports is a plain nullable int that EF
            // does not match against tReports.
            Property(x => x.ReportsId).HasColumnName("kReports").IsOptional().HasColumnType("int");
            Property(x => x.DataSet).HasColumnName("cDataSet").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
