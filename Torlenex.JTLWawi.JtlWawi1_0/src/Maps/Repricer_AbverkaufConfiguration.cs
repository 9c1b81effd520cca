/*
 * Maps Repricer_Abverkauf onto tAbverkauf, with "Repricer" as the default schema. It declares a
 * generated key, an active flag, a stock limit, and a minimum and a maximum price change. Each
 * price change carries its own type column.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Repricer_AbverkaufConfiguration : EntityTypeConfiguration<Repricer_Abverkauf>
    {
        public Repricer_AbverkaufConfiguration()
            : this("Repricer")
        {
        }

        public Repricer_AbverkaufConfiguration(string schema)
        {
            ToTable(schema + ".tAbverkauf");
            HasKey(x => x.AbverkaufId);

            // Identity key assigned by the database on insert.
            Property(x => x.AbverkaufId).HasColumnName(@"kAbverkauf").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Stored as tinyint rather than bit, so the flag holds a value from 0 to 255 instead
            // of a boolean.
            Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.BestandBis).HasColumnName(@"nBestandBis").IsRequired().HasColumnType("int");
            // decimal(28,14) leaves 14 digits on each side of the decimal point. The maximum
            // column below uses the same precision.
            Property(x => x.AenderungMinPreis).HasColumnName(@"fAenderungMinPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AenderungMaxPreis).HasColumnName(@"fAenderungMaxPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Each price change has its own tinyint type column, which keeps the minimum and
            // maximum settings independent of each other.
            Property(x => x.AenderungMinPreisTyp).HasColumnName(@"nAenderungMinPreisTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.AenderungMaxPreisTyp).HasColumnName(@"nAenderungMaxPreisTyp").IsRequired().HasColumnType("tinyint");
        }
    }
}
