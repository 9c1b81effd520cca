/*
 * Maps the vStuecklisteBestand view onto StuecklisteBestandView, keyed by the pair of Artikel and
 * Stueckliste ids. Its quantity columns come through as nullable decimals, and it has one nullable
 * date.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// Diese Datei wurde automatisch durch POCO Entity Generator 4 für Entity Framework v6.0 generiert. 
//
// Änderungen werden überschrieben, wenn diese Datei erneut generiert wird.

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StuecklisteBestandViewConfiguration : EntityTypeConfiguration<StuecklisteBestandView>
    {
        public StuecklisteBestandViewConfiguration()
            : this("dbo")
        {
        }
    
        public StuecklisteBestandViewConfiguration(string schema)
        {
            ToTable(schema + ".vStuecklisteBestand");
            // The key lists ArtikelId first, so DbSet.Find on this view takes the article id
            // before the Stueckliste id. This is the reverse of the order in the Stueckliste table
            // map.
            HasKey(x => new { x.ArtikelId, x.StuecklisteId });

            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            // The quantity columns use precision 28 and scale 14, which leaves 14 digits before
            // the point. They are optional, so a NULL from the view reaches the property as null
            // rather than zero.
            Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LagerbestandEigen).HasColumnName(@"fLagerbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.VerfuegbarGesperrt).HasColumnName(@"fVerfuegbarGesperrt").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Zulauf).HasColumnName(@"fZulauf").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AufEinkaufsliste).HasColumnName(@"fAufEinkaufsliste").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Lieferdatum).HasColumnName(@"dLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Verfuegbar).HasColumnName(@"fVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            // Here AuslieferungGesperrt is a decimal quantity, whereas the StoragePlace map stores
            // a bit column of the same name.
            Property(x => x.AuslieferungGesperrt).HasColumnName(@"fAuslieferungGesperrt").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
        }
    }

}
