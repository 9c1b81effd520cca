/*
 * Maps the entity VersandIntern_BestellPosOffenView onto the view vBestellPosOffen for Entity
 * Framework 6. The parameterless constructor only supplies VersandIntern as the schema and passes
 * it to the schema constructor. That constructor names the view, declares a six-column key and
 * binds every property to its column name, nullability and SQL type.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vBestellPosOffen
    public class VersandIntern_BestellPosOffenViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosOffenView> {
        public VersandIntern_BestellPosOffenViewConfiguration() : this("VersandIntern") {}

        public VersandIntern_BestellPosOffenViewConfiguration(string schema) {
            ToTable($"{schema}.vBestellPosOffen");
            // EF merges rows whose six key values all match into a single entity instance, so this
            // combination has to differ from row to row. Every key member is mapped as required
            // below because key columns may not be null.
            HasKey(x => new 
            {
                x.BestellungId,
                x.BestellPosId,
                x.ArtikelId,
                x.ArtikelTyp,
                x.AnzahlAufPickliste,
                x.IsUmlagerung
            });

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // AnzahlAufPickliste is the only required count, which is what allows it into the key;
            // the other counts are decimal(38,13) columns that may be null.
            Property(x => x.AnzahlAufPickliste).HasColumnName(@"fAnzahlAufPickliste").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlVersandSperre).HasColumnName(@"fAnzahlVersandSperre").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName(@"fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.IsUmlagerung).HasColumnName(@"IsUmlagerung").IsRequired().HasColumnType("bit");            
        }
    }
}
