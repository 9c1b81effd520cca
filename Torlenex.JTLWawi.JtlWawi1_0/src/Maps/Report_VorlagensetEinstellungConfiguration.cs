/*
 * Maps Report_VorlagensetEinstellung onto tVorlagensetEinstellung, defaulting to schema "Report".
 * Each row must belong to exactly one Report_Vorlagenset through kVorlagenset, and the set lists
 * its rows in Report_VorlagensetEinstellungs. A row holds a computer name and a user id, two
 * optional printer-and-copies pairs, and an optional fax name. Like the set table, it carries a
 * server-computed rowversion for optimistic concurrency.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Report_VorlagensetEinstellungConfiguration : EntityTypeConfiguration<Report_VorlagensetEinstellung>
    {
        public Report_VorlagensetEinstellungConfiguration()
            : this("Report")
        {
        }

        public Report_VorlagensetEinstellungConfiguration(string schema)
        {
            ToTable(schema + ".tVorlagensetEinstellung");
            HasKey(x => x.VorlagensetEinstellungId);

            // Identity key generated by the database on insert.
            Property(x => x.VorlagensetEinstellungId).HasColumnName(@"kVorlagensetEinstellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required foreign key of the HasRequired relationship, so a row cannot be saved
            // without a Vorlagenset id.
            Property(x => x.VorlagensetId).HasColumnName(@"kVorlagenset").IsRequired().HasColumnType("int");
            // cRechnername and kBenutzer are both required and together tie the settings to a
            // machine and a user.
            Property(x => x.Rechnername).HasColumnName(@"cRechnername").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            // The two printer slots are independent and optional. Each Kopien column is a nullable
            // int, so an unset copy count stays null rather than 0.
            Property(x => x.Druckername1).HasColumnName(@"cDruckername1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kopien1).HasColumnName(@"nKopien1").IsOptional().HasColumnType("int");
            Property(x => x.Druckername2).HasColumnName(@"cDruckername2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kopien2).HasColumnName(@"nKopien2").IsOptional().HasColumnType("int");
            Property(x => x.Faxname).HasColumnName(@"cFaxname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Server-computed concurrency token, the same as on tVorlagenset.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.Report_Vorlagenset).WithMany(b => b.Report_VorlagensetEinstellungs).HasForeignKey(c => c.VorlagensetId);
        }
    }
}
