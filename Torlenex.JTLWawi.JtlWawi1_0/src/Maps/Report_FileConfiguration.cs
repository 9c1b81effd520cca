/*
 * Maps the Report_File entity onto the tFile table with Entity Framework 6 Code First. The table's
 * schema is passed in, and the parameterless constructor uses "Report". That constructor chains to
 * the schema constructor, so both set up the same key and columns.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Report_FileConfiguration : EntityTypeConfiguration<Report_File>
    {
        public Report_FileConfiguration()
            : this("Report")
        {
        }

        public Report_FileConfiguration(string schema)
        {
            // The table name is built by plain concatenation, so the default gives "Report.tFile".
            // EF splits the name at the dot into schema and table.
            ToTable(schema + ".tFile");
            HasKey(x => x.FileId);

            // kFile is an identity column, so the database assigns it on insert. Any FileId set
            // before SaveChanges is not sent and is replaced by the generated value.
            Property(x => x.FileId).HasColumnName(@"kFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ReferenzId).HasColumnName(@"kReferenz").IsRequired().HasColumnType("int");
            Property(x => x.Referenztyp).HasColumnName(@"nReferenztyp").IsRequired().HasColumnType("tinyint");
            // bData may be null and has no length limit declared, unlike cFileName, which is
            // capped at 250.
            Property(x => x.Data).HasColumnName(@"bData").IsOptional().HasColumnType("varbinary");
            Property(x => x.ErstelltUtc).HasColumnName(@"dErstelltUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.FileName).HasColumnName(@"cFileName").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
        }
    }
}
