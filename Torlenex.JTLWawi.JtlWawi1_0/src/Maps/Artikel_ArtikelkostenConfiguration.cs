/*
 * Maps Artikel_Artikelkosten onto tArtikelkosten, with a database-generated int key, a required
 * foreign key to Product and one required decimal amount. Each row appears in its Product's
 * Artikel_Artikelkostens collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps 
{
    // Artikel_Artikelkosten
    public class Artikel_ArtikelkostenConfiguration : EntityTypeConfiguration<Artikel_Artikelkosten>
    {
        public Artikel_ArtikelkostenConfiguration() : this("Artikel") {}

        public Artikel_ArtikelkostenConfiguration(string schema) 
        {
            ToTable(schema + ".tArtikelkosten");
            HasKey(x => x.ArtikelkostenId);
            
            // Properties
            Property(x => x.ArtikelkostenId).HasColumnName(@"kArtikelkosten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 differs from the 28,14 used for the other amounts in
            // these maps. It allows 12 digits before the decimal point and 13 after it, so values
            // of 10^12 or more do not fit.
            Property(x => x.Artikelkosten).HasColumnName(@"fArtikelkosten").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            
            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.Artikel_Artikelkostens).HasForeignKey(c => c.ArtikelId);
        }
    }

}
