/*
 * Maps LagerbestandExView onto the vLagerbestandEx view, with dbo as the default schema, exposing
 * per-article stock quantities as decimals. The view declares no key, so the configuration builds
 * one from the article id and every required quantity column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LagerbestandExViewConfiguration : EntityTypeConfiguration<LagerbestandExView>
    {
        public LagerbestandExViewConfiguration()
            : this("dbo")
        {
        }

        public LagerbestandExViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerbestandEx");
            // All eight key columns are required. Two rows identical in all eight are materialised
            // as a single entity, while a change in any quantity yields a different key. Optional
            // columns such as ZulaufVerfuegbar stay out because key parts may not be null.
            HasKey(x => new { x.ArtikelId, x.Lagerbestand, x.Verfuegbar, x.Reserviert, x.VerfuegbarGesperrt, x.Zulauf, x.AufEinkaufsliste, x.InAuftraegen });

            // Properties
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired();
            // With precision 28 and scale 14, a value like 12345678901234.5 fits, but a value with
            // 15 or more integer digits does not.
            Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").HasColumnType("decimal").IsRequired().HasPrecision(28, 14);
            Property(x => x.Verfuegbar).HasColumnName(@"fVerfuegbar").HasColumnType("decimal").IsRequired().HasPrecision(28, 14);
            Property(x => x.Reserviert).HasColumnName(@"fReserviert").HasColumnType("decimal").IsRequired().HasPrecision(28, 14);
            Property(x => x.VerfuegbarGesperrt).HasColumnName(@"fVerfuegbarGesperrt").HasColumnType("decimal").IsRequired().HasPrecision(28, 14);
            Property(x => x.Zulauf).HasColumnName(@"fZulauf").HasColumnType("decimal").IsRequired().HasPrecision(28, 14);
            // Precision 29 here and on VerfuegbarExtern allows one more integer digit than the
            // other quantities.
            Property(x => x.ZulaufVerfuegbar).HasColumnName(@"fZulaufVerfuegbar").HasColumnType("decimal").IsOptional().HasPrecision(29, 14);
            Property(x => x.AufEinkaufsliste).HasColumnName(@"fAufEinkaufsliste").HasColumnType("decimal").IsRequired().HasPrecision(28, 14);
            Property(x => x.Lieferdatum).HasColumnName(@"dLieferdatum").HasColumnType("datetime").IsOptional();
            Property(x => x.EigenerBestand).HasColumnName(@"fEigenerBestand").HasColumnType("decimal").IsOptional().HasPrecision(28, 15);
            Property(x => x.VerfuegbarExtern).HasColumnName(@"fVerfuegbarExtern").HasColumnType("decimal").IsOptional().HasPrecision(29, 14);
            Property(x => x.InAuftraegen).HasColumnName(@"fInAuftraegen").HasColumnType("decimal").IsRequired().HasPrecision(28, 14);
        }
    }
}
