/*
 * Maps UpdateLog to tUpdateLog, a log table of module, timestamp, severity, user id and message,
 * with every column required.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class UpdateLogConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UpdateLog>
    {
        public UpdateLogConfiguration()
            : this("dbo")
        {
        }

        public UpdateLogConfiguration(string schema)
        {
            ToTable(schema + ".tUpdateLog");
            // No rowversion column is mapped, so Entity Framework does not detect concurrent
            // updates to the same log row.
            HasKey(x => x.UpdateLogId); 

            // kUpdateLog is an identity column, so SQL Server assigns the key on insert.
            Property(x => x.UpdateLogId).HasColumnName("kUpdateLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Modul).HasColumnName("cModul").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsRequired().HasColumnType("datetime");
            Property(x => x.Schweregrad).HasColumnName("nSchweregrad").IsRequired().HasColumnType("int");
            // This map configures no navigation for kBenutzer, so the user id is read and written
            // as a bare number.
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // No HasMaxLength is set, so this map puts no length limit on cMeldung.
            Property(x => x.Meldung).HasColumnName("cMeldung").IsRequired().HasColumnType("nvarchar");
        }
    }
}
