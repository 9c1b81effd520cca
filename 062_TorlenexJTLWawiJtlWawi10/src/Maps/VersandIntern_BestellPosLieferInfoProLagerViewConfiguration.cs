/*
 * Maps VersandIntern_BestellPosLieferInfoProLagerView onto vBestellPosLieferInfoProLager, in the
 * VersandIntern schema unless another is passed, declaring each property's column name, SQL type
 * and nullability. Each row is identified by five required integer columns. The optional tinyint
 * Typ and six optional decimal quantity columns carry the rest of the data.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{    
    public class VersandIntern_BestellPosLieferInfoProLagerViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosLieferInfoProLagerView>
    {
        /// <summary>
        /// Both constructors end in the one below, which joins schema and name with a dot, so the
        /// default gives VersandIntern.vBestellPosLieferInfoProLager.
        /// </summary>
        public VersandIntern_BestellPosLieferInfoProLagerViewConfiguration() : this("VersandIntern") { }

        public VersandIntern_BestellPosLieferInfoProLagerViewConfiguration(string schema)  
        {                    
            ToTable(schema + ".vBestellPosLieferInfoProLager");
            // EF needs a key for every entity, and rows sharing all five values are materialized
            // as one tracked instance, so dropping a member can merge rows that differ only in
            // that column.
            HasKey(x => new { x.BestellPosId, x.WarenlagerId, x.BestellungId, x.ArtikelTyp, x.ArtikelId });

            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            // Typ is left out of the key, since EF key properties cannot be nullable and this
            // column is optional.
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Precision 38,13 allows 38 digits in total with 13 after the decimal point, leaving
            // 25 before it; all six quantity columns use the same setting.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlReserviert).HasColumnName(@"fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlReserviertEigen).HasColumnName(@"fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlFehlbestand).HasColumnName(@"fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName(@"fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
        }
    }
}
