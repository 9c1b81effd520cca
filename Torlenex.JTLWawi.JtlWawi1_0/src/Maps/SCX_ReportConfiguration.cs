/*
 * Maps report records in the given schema, SCX by default. Each row ties a report to a shop and
 * carries a database-generated integer key, several timestamps and an optional binary payload.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ReportConfiguration : EntityTypeConfiguration<SCX_Report>
    {
        public SCX_ReportConfiguration()
            : this("SCX")
        {
        }

        public SCX_ReportConfiguration(string schema)
        {
            ToTable(schema + ".tReport");
            HasKey(x => x.ReportId1);

            // ReportId1 is the generated row key. The separate ReportId below is an optional
            // string and is not part of the key.
            Property(x => x.ReportId1).HasColumnName("kReport").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.ReportId).HasColumnName("cReportId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ReportType).HasColumnName("cReportType").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // No max length is set for Resource or for the binary Daten column, unlike the other
            // string columns.
            Property(x => x.Resource).HasColumnName("cResource").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Created).HasColumnName("dCreated").IsRequired().HasColumnType("datetime");
            // Among the dates only dCreated is required; Requested, StartDate and EndDate may be
            // null.
            Property(x => x.Requested).HasColumnName("dRequested").IsOptional().HasColumnType("datetime");
            Property(x => x.StartDate).HasColumnName("dStartDate").IsOptional().HasColumnType("datetime");
            Property(x => x.EndDate).HasColumnName("dEndDate").IsOptional().HasColumnType("datetime");
            Property(x => x.Daten).HasColumnName("bDaten").IsOptional().HasColumnType("varbinary");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
        }
    }
}
