/*
 * Maps the entity onto a per-warehouse database view, giving each property its column name, SQL
 * type, nullability and decimal precision. The parameterless constructor passes "Versand" to the
 * schema constructor, which sets the view, declares the key, maps the columns and then calls the
 * partial hook.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Versand_BestellPosLieferInfoProLagerViewConfiguration : EntityTypeConfiguration<Versand_BestellPosLieferInfoProLagerView>
    {
        /// <summary>
        /// With the default schema the mapped view is Versand.vBestellPosLieferInfoProLager.
        /// </summary>
        public Versand_BestellPosLieferInfoProLagerViewConfiguration()
            : this("Versand")
        {
        }
    
        public Versand_BestellPosLieferInfoProLagerViewConfiguration(string schema) 
        {
            ToTable(schema + ".vBestellPosLieferInfoProLager");
            // EF needs a key even for a view, so these three values together must differ on every
            // row, since rows with equal key values are tracked as one entity.
            HasKey(x => new {x.BestellPosId, x.ArtikelId, x.AnzahlOffen});

            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Required because it is a key part; precision 28,14 allows 14 digits before and 14
            // after the point.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviert).HasColumnName(@"fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviertEigen).HasColumnName(@"fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestand).HasColumnName(@"fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName(@"fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            // Runs after all mappings, so another part of this partial class can add or change
            // settings; with no implementation it does nothing.
            InitializePartial();
        }
        partial void InitializePartial();
    }
}
