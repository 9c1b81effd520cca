/*
 * Maps VersandIntern_BestellPosOffenFifo2012View onto vBestellPosOffenFIFO2012, in the
 * VersandIntern schema by default, declaring column names, SQL types and nullability for each
 * property. Its identity comes from a seven-column key that mixes integer ids with a decimal
 * quantity and a bit flag. The remaining decimal quantities and the tinyint Typ stay optional and
 * outside the key.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{    
    public class VersandIntern_BestellPosOffenFifo2012ViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosOffenFifo2012View>
    {
        public VersandIntern_BestellPosOffenFifo2012ViewConfiguration() : this("VersandIntern") { }

        public VersandIntern_BestellPosOffenFifo2012ViewConfiguration(string schema)  
        {                    
            ToTable(schema + ".vBestellPosOffenFIFO2012");
            // Because AnzahlAufPickliste and IsUmlagerung are part of the key, two rows for the
            // same position, article and warehouse stay separate entities when either of them
            // differs; changing this list changes which rows EF treats as the same object.
            HasKey(x => new { x.BestellungId, x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.AnzahlAufPickliste, x.IsUmlagerung, x.WarenlagerId });

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            // Unlike the other quantities this one is required, because EF does not allow a
            // nullable property in a key.
            Property(x => x.AnzahlAufPickliste).HasColumnName(@"fAnzahlAufPickliste").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlVersandSperre).HasColumnName(@"fAnzahlVersandSperre").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName(@"fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            // The bit column maps to a bool, and as a key member it must be non-nullable as well.
            Property(x => x.IsUmlagerung).HasColumnName(@"IsUmlagerung").IsRequired().HasColumnType("bit");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
        }
    }
}
