/*
 * Maps LagerbestandExView onto the vLagerbestandEx view, with schema dbo by default. It has nine
 * required decimal(25,13) stock figures, two nullable decimal(26,13) figures and a nullable
 * delivery date.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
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
            // The key is made of all nine required properties, which leaves out ZulaufVerfuegbar,
            // Lieferdatum and VerfuegbarExtern. If two rows agree on all nine values, EF treats
            // them as the same entity within one context, so the second row would come back with
            // the first row's values for those three optional columns.
            HasKey(x => new { x.ArtikelId, x.Lagerbestand, x.Verfuegbar, x.Reserviert, x.VerfuegbarGesperrt, x.Zulauf, x.AufEinkaufsliste, x.EigenerBestand, x.InAuftraegen });
    
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Lagerbestand).HasColumnName("fLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Verfuegbar).HasColumnName("fVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Reserviert).HasColumnName("fReserviert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VerfuegbarGesperrt).HasColumnName("fVerfuegbarGesperrt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Zulauf).HasColumnName("fZulauf").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // This column and VerfuegbarExtern are nullable and declared one digit wider, (26,13),
            // than the required figures.
            Property(x => x.ZulaufVerfuegbar).HasColumnName("fZulaufVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.AufEinkaufsliste).HasColumnName("fAufEinkaufsliste").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The delivery date is the only non-decimal value besides the article id, and it may
            // be null.
            Property(x => x.Lieferdatum).HasColumnName("dLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.EigenerBestand).HasColumnName("fEigenerBestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VerfuegbarExtern).HasColumnName("fVerfuegbarExtern").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.InAuftraegen).HasColumnName("fInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
