/*
 * Maps the entity onto view vBestellPosOffen in the given schema, or in "Versand" by default,
 * setting each property's column name, type, nullability and decimal precision before calling the
 * partial hook.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Versand_BestellPosOffenViewConfiguration : EntityTypeConfiguration<Versand_BestellPosOffenView>
    {
        public Versand_BestellPosOffenViewConfiguration()
            : this("Versand")
        {
        }
    
        public Versand_BestellPosOffenViewConfiguration(string schema) 
        {
            ToTable(schema + ".vBestellPosOffen");
            // Four-part key with the article type and the decimal open quantity; together these
            // must be unique per row for each row to load as its own entity.
            HasKey(x => new {x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.AnzahlOffen});

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Read as a plain required int; this mapping does not interpret its values.
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName(@"fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            // Called last so that an implementation in another part of the class can override the
            // mappings above.
            InitializePartial();
        }
        partial void InitializePartial();
    }
}
