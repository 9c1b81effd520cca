/*
 * Maps the LogsitzungView entity onto the vLogsitzung view through Entity Framework 6 fluent
 * configuration, so that its nine properties read from the view's columns; the parameterless
 * constructor places the view in the dbo schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class LogsitzungViewConfiguration : EntityTypeConfiguration<LogsitzungView>
    {
        public LogsitzungViewConfiguration() : this("dbo") { }
        
        public LogsitzungViewConfiguration(string schema)
        {
			// The schema is joined to the view name with a dot, so the default "dbo" gives
			// "dbo.vLogsitzung".
			ToTable(schema + ".vLogsitzung");
            // Entity Framework needs a key even for a view, so it is built from four required
            // columns; the nullable kLogsitzung cannot serve, and rows sharing all four values
            // resolve to one entity.
            HasKey(x => new { x.Typ, x.Rechnername, x.Status, x.StatusMeldung });

            // Properties (9)
            Property(x => x.LogsitzungId).HasColumnName("kLogsitzung").IsOptional().HasColumnType("bigint");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Benutzername).HasColumnName("cBenutzername").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            // The "date" column type keeps no time of day.
            Property(x => x.Start).HasColumnName("dStart").IsOptional().HasColumnType("date");
            Property(x => x.Ende).HasColumnName("dEnde").IsOptional().HasColumnType("date");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("int");
            Property(x => x.StatusMeldung).HasColumnName("cStatusMeldung").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
        }
    }
}
