/*
 * Maps the entity type VersandIntern_BestellPosOffenNonFifoView onto the view
 * vBestellPosOffenNonFIFO for Entity Framework 6. The parameterless constructor passes the schema
 * name VersandIntern to the second constructor. That constructor builds the qualified view name,
 * declares a seven-part key and binds each property to its column, SQL type, nullability and
 * decimal precision. The column set and key are the same as in
 * VersandIntern_BestellPosOffenViewConfiguration.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    // VersandIntern.vBestellPosOffenNonFIFO
    /// <summary>
    /// Configures Entity for the Database object "VersandIntern.vBestellPosOffenNonFIFO".
    /// </summary>
    public class VersandIntern_BestellPosOffenNonFifoViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosOffenNonFifoView>
    {
        public VersandIntern_BestellPosOffenNonFifoViewConfiguration() 
            : this("VersandIntern")
        {
        }
        public VersandIntern_BestellPosOffenNonFifoViewConfiguration(string schema)
        {
            // The name is built by plain concatenation, so schema "dbo" gives
            // "dbo.vBestellPosOffenNonFIFO", and a null schema gives ".vBestellPosOffenNonFIFO"
            // because C# treats null as empty in string concatenation.
            ToTable(schema + ".vBestellPosOffenNonFIFO");
            // The key lists exactly the seven columns marked IsRequired below. Entity Framework
            // tracks identity by this key, so two rows that are equal in all seven values are
            // materialized as one instance.
            HasKey(x => new { x.BestellungId, x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.AnzahlAufPickliste, x.IsUmlagerung, x.WarenlagerId });
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            // Precision 38 with scale 13 leaves 25 digits before the decimal point and 13 after
            // it, and every decimal column in this map uses that setting.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlAufPickliste).HasColumnName(@"fAnzahlAufPickliste").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlVersandSperre).HasColumnName(@"fAnzahlVersandSperre").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName(@"fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.IsUmlagerung).HasColumnName(@"IsUmlagerung").IsRequired().HasColumnType("bit");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
        }
    }
}
