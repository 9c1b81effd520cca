/*
 * Maps the entity onto view vBestellPosLieferInfoProLagerVirtuell in the given schema, or in
 * "Versand" by default. Unlike the per-warehouse mapping, its key has only required ints, and
 * every quantity is an optional decimal with scale 6.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Versand_BestellPosLieferInfoProLagerVirtuellViewConfiguration : EntityTypeConfiguration<Versand_BestellPosLieferInfoProLagerVirtuellView>
    {
        public Versand_BestellPosLieferInfoProLagerVirtuellViewConfiguration()
            : this("Versand")
        {
        }
    
        public Versand_BestellPosLieferInfoProLagerVirtuellViewConfiguration(string schema) 
        {
            ToTable(schema + ".vBestellPosLieferInfoProLagerVirtuell");
            // The key has no decimal part, so each combination of order, position and article may
            // appear only once in the view.
            HasKey(x => new {x.BestellungId, x.BestellPosId, x.ArtikelId});

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Nullable, so a row need not name a warehouse.
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsOptional().HasColumnType("int");
            // Precision 38,6 allows 32 digits before the point and 6 after, compared with 14 after
            // in the other delivery-info views.
            Property(x => x.AnzahlFehlbestand).HasColumnName(@"fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName(@"fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
            // Here the open quantity is nullable and not part of the key, unlike in the other
            // delivery-info mappings.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
            Property(x => x.AnzahlReserviert).HasColumnName(@"fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
            Property(x => x.AnzahlReserviertEigen).HasColumnName(@"fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
            // Called last so that an implementation in another part of the class can override the
            // settings above.
            InitializePartial();
        }
        partial void InitializePartial();
    }
}
