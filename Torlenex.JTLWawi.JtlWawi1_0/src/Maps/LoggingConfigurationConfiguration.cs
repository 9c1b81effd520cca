/*
 * Maps the LoggingConfiguration entity onto the tLoggingConfiguration table, in "dbo" unless
 * another schema is passed. Every mapped column is required. The tinyint key is not generated by
 * the database.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // LoggingConfiguration
    public class LoggingConfigurationConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.LoggingConfiguration>
    {
        public LoggingConfigurationConfiguration()
            : this("dbo")
        {
        }
 
        public LoggingConfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tLoggingConfiguration");
            HasKey(x => x.LogsitzungTypId);

            // With DatabaseGeneratedOption.None, the code must set the key itself before insert.
            // Its tinyint type limits values to 0–255.
            Property(x => x.LogsitzungTypId).HasColumnName("kLogsitzungTyp").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.LogDateEnd).HasColumnName("dLogDateEnd").IsRequired().HasColumnType("datetime");
            Property(x => x.DisableLogging).HasColumnName("nDisableLogging").IsRequired().HasColumnType("bit");
            // The two retention settings, for successful and failed entries, are separate required
            // int columns.
            Property(x => x.AufbewahrungErfolgreich).HasColumnName("nAufbewahrungErfolgreich").IsRequired().HasColumnType("int");
            Property(x => x.AufbewahrungFehlerhaft).HasColumnName("nAufbewahrungFehlerhaft").IsRequired().HasColumnType("int");
        }
    }
}
