/*
 * Tells Entity Framework 6 how VersandIntern_BestellPosOffenView reads the view vBestellPosOffen.
 * The default constructor fixes the schema to VersandIntern, and the other constructor accepts any
 * schema. The mapping has twelve columns and a composite key made of all seven non-nullable ones.
 * The five nullable columns are the four quantity decimals and nTyp.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    // VersandIntern.vBestellPosOffen
    /// <summary>
    /// Configures Entity for the Database object "VersandIntern.vBestellPosOffen".
    /// </summary>
    public class VersandIntern_BestellPosOffenViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosOffenView>
    {
        public VersandIntern_BestellPosOffenViewConfiguration() 
            : this("VersandIntern")
        {
        }
        public VersandIntern_BestellPosOffenViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot as given, so schema "Test" maps to
            // "Test.vBestellPosOffen", and no quoting or validation is applied.
            ToTable(schema + ".vBestellPosOffen");
            // Because every required column is part of the key, rows that repeat all seven values
            // collapse into one tracked entity, even when their optional columns differ.
            HasKey(x => new { x.BestellungId, x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.AnzahlAufPickliste, x.IsUmlagerung, x.WarenlagerId });
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            // With decimal(38,13), a value such as 12.5 is stored as 12.5000000000000, and at most
            // 25 integer digits fit.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlAufPickliste).HasColumnName(@"fAnzahlAufPickliste").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlVersandSperre).HasColumnName(@"fAnzahlVersandSperre").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName(@"fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            // A bit column maps to a bool property and has no null case, because it is marked
            // required.
            Property(x => x.IsUmlagerung).HasColumnName(@"IsUmlagerung").IsRequired().HasColumnType("bit");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
        }
    }
}
