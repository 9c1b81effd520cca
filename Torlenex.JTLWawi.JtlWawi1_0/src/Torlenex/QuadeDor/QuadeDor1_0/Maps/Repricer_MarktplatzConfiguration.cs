/*
 * Maps the Repricer_Marktplatz entity onto the tMarktplatz table, by default in the Repricer
 * schema, and declares every column required.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Repricer_MarktplatzConfiguration : EntityTypeConfiguration<Repricer_Marktplatz>
    {
        public Repricer_MarktplatzConfiguration()
            : this("Repricer")
        {
        }

        public Repricer_MarktplatzConfiguration(string schema)
        {
            // The schema argument becomes the prefix of the dotted table name, so passing another
            // schema moves the table without changing the column mapping.
            ToTable($"{schema}.tMarktplatz");
            HasKey(x => x.MarktplatzId);

            Property(x => x.MarktplatzId)
                .HasColumnName(@"kMarktplatz")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.UserId)
                .HasColumnName(@"kUser")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Plattform)
                .HasColumnName(@"nPlattform")
                .IsRequired()
                .HasColumnType("int");
            // The column is tinyint, which holds only 0 through 255, while Plattform above is a
            // full int.
            Property(x => x.Aktiv)
                .HasColumnName(@"nAktiv")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
