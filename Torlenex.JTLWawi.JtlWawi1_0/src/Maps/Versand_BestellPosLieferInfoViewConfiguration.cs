/*
 * Maps delivery info per order position, with no warehouse column, onto view vBestellPosLieferInfo
 * in the given schema, or in "Versand" by default. The constructor declares the key, maps each
 * property to its column with type, nullability and precision, and then calls the partial hook for
 * extra configuration.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Versand_BestellPosLieferInfoViewConfiguration : EntityTypeConfiguration<Versand_BestellPosLieferInfoView>
    {
        public Versand_BestellPosLieferInfoViewConfiguration()
            : this("Versand")
        {
        }
    
        public Versand_BestellPosLieferInfoViewConfiguration(string schema) 
        {
            ToTable(schema + ".vBestellPosLieferInfo");
            // The key includes the decimal open quantity at its exact value, so two rows with the
            // same position, article and open quantity load as a single entity.
            HasKey(x => new {x.BestellPosId, x.ArtikelId, x.AnzahlOffen});

            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Required because key properties must not be null; the other quantities use the wider
            // 38,14 precision.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviertEigen).HasColumnName(@"fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviert).HasColumnName(@"fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName(@"fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestand).HasColumnName(@"fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            // Runs after the mappings, so a partial implementation can change them.
            InitializePartial();
        }
        partial void InitializePartial();
    }
}
