/*
 * Maps the Repricer_Margensteigerung entity onto the tMargensteigerung table for Entity Framework
 * 6. For each column it sets the name, the SQL type and whether it may be null. The parameterless
 * constructor passes a default schema to the second constructor, which does all the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Repricer_MargensteigerungConfiguration : EntityTypeConfiguration<Repricer_Margensteigerung>
    {
        public Repricer_MargensteigerungConfiguration()
            : this("Repricer")
        {
        }

        public Repricer_MargensteigerungConfiguration(string schema)
        {
            // Entity Framework splits the dotted name at the dot, so the default constructor maps
            // to table tMargensteigerung in schema Repricer.
            ToTable($"{schema}.tMargensteigerung");
            HasKey(x => x.MargensteigerungId);

            // Identity means the database assigns the key on insert and Entity Framework reads it
            // back afterwards, so a key value set before saving is not sent.
            Property(x => x.MargensteigerungId)
                .HasColumnName(@"kMargensteigerung")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Aktiv)
                .HasColumnName(@"nAktiv")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.BestandAb)
                .HasColumnName(@"nBestandAb")
                .IsRequired()
                .HasColumnType("int");
            // Precision 28 with scale 14 leaves 14 digits before the decimal point and 14 after
            // it, so 12.5 is stored as 12.50000000000000.
            Property(x => x.AenderungMinPreis)
                .HasColumnName(@"fAenderungMinPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.AenderungMaxPreis)
                .HasColumnName(@"fAenderungMaxPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.AenderungMinPreisTyp)
                .HasColumnName(@"nAenderungMinPreisTyp")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.AenderungMaxPreisTyp)
                .HasColumnName(@"nAenderungMaxPreisTyp")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
