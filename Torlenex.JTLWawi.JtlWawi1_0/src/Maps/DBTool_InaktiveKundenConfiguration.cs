/*
 * Maps DBTool_InaktiveKunden onto tInaktiveKunden, default schema DBTool, with three required
 * columns that together form the key.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping für Tabelle tInaktiveKunden
    /// </summary>
    public class DBTool_InaktiveKundenConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DBTool_InaktiveKunden>
    {
        public DBTool_InaktiveKundenConfiguration()
            : this("DBTool")
        {
        }

        public DBTool_InaktiveKundenConfiguration(string schema)
        {
            ToTable(schema + ".tInaktiveKunden");
            HasKey(x => new{ x.KundeId, x.FirmaId, x.Erstellt});

            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            // Erstellt is a SQL date without a time part, so under this key EF tells the rows of
            // one customer and company pair apart only by day.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("date");
        }
    }
}
