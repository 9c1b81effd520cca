/*
 * Maps Report_Vorlagenset onto tVorlagenset, with "Report" as the default schema. It declares no
 * relationships itself. The Report_Vorlages and Report_VorlagensetEinstellungs collections are
 * wired from the other side, in the Vorlage and VorlagensetEinstellung configurations, both keyed
 * on kVorlagenset.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Report_VorlagensetConfiguration : EntityTypeConfiguration<Report_Vorlagenset>
    {
        public Report_VorlagensetConfiguration()
            : this("Report")
        {
        }

        public Report_VorlagensetConfiguration(string schema)
        {
            ToTable(schema + ".tVorlagenset");
            HasKey(x => x.VorlagensetId);

            // Identity key, and the principal key that both child tables reference.
            Property(x => x.VorlagensetId).HasColumnName(@"kVorlagenset").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Vorlagensettyp).HasColumnName(@"nVorlagensettyp").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
            // bit columns, so IstStandard here and IstGlobal below map to booleans.
            Property(x => x.IstStandard).HasColumnName(@"nIstStandard").IsRequired().HasColumnType("bit");
            Property(x => x.Flags).HasColumnName(@"nFlags").IsRequired().HasColumnType("int");
            // Server-computed rowversion. EF compares it on update and delete, so a concurrent
            // change raises DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.IstGlobal).HasColumnName(@"nIstGlobal").IsRequired().HasColumnType("bit");
        }
    }
}
