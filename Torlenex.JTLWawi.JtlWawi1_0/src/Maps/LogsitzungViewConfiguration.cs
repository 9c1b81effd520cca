/*
 * Maps LogsitzungView onto the vLogsitzung view with Entity Framework's Fluent API, using the
 * schema passed in or dbo by default.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LogsitzungViewConfiguration : EntityTypeConfiguration<LogsitzungView>
    {
        public LogsitzungViewConfiguration() : this("dbo") { }

        public LogsitzungViewConfiguration(string schema)
        {
            this.ToTable(@"vLogsitzung", schema);
            // Entity Framework needs a key even for a view; this composite uses four required
            // columns, so rows that agree in all four are treated as one entity.
            this.HasKey(x => new { x.Typ, x.Rechnername, x.Status, x.StatusMeldung });

            // Not part of the key because it is mapped as a nullable bigint.
            this.Property(x => x.LogsitzungId).HasColumnName("kLogsitzung").IsOptional().HasColumnType("bigint");

            this.Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");

            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");

            this.Property(x => x.Benutzername).HasColumnName("cBenutzername").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

            this.Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);

            // Start and Ende use the date type, so only the day is stored, with no time of day.
            this.Property(x => x.Start).HasColumnName("dStart").IsOptional().HasColumnType("date");

            this.Property(x => x.Ende).HasColumnName("dEnde").IsOptional().HasColumnType("date");

            this.Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("int");

            this.Property(x => x.StatusMeldung).HasColumnName("cStatusMeldung").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
        }
    }
}
