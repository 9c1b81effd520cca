/*
 * Maps the Versand_BestellPosOffenView entity onto vBestellPosOffen, in the Versand schema unless
 * another schema is passed. The key has four required ints, and three nullable decimal quantities
 * sit beside it.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Versand_BestellPosOffenViewConfiguration : EntityTypeConfiguration<Versand_BestellPosOffenView>
    {
        public Versand_BestellPosOffenViewConfiguration()
            : this("Versand")
        {
        }

        public Versand_BestellPosOffenViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosOffen");
            // ArtikelTyp is part of the key. The same order, position and article with two
            // different type values therefore yields two distinct entities instead of one.
            HasKey(x => new { x.BestellungId, x.BestellPosId, x.ArtikelId, x.ArtikelTyp });

            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName("nArtikelTyp").IsRequired().HasColumnType("int");
            // Nullable decimal(38,13) columns map to nullable properties, so readers must handle
            // null.
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName("fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
        }
    }

}
