/*
 * Maps Abgleich_OffeneBestellpositionenView onto the view vOffeneBestellpositionen, by default in
 * schema Abgleich, with the columns dLieferdatum, kArtikel and fMengeNochZuLiefern.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Abgleich_OffeneBestellpositionenViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Abgleich_OffeneBestellpositionenView>
    {
        public Abgleich_OffeneBestellpositionenViewConfiguration()
            : this("Abgleich")
        {
        }
    
        public Abgleich_OffeneBestellpositionenViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vOffeneBestellpositionen");
            // kArtikel alone is the key, so rows of the view that share a kArtikel load as one
            // entity; the mapping relies on one row per article.
            this.HasKey(t => t.ArtikelId);
    
            // Properties
            this.Property(x => x.Lieferdatum)
                .HasColumnName(@"dLieferdatum")
                .IsOptional()
                .HasColumnType("date");
    
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
    
            // decimal(38,13) allows up to 25 integer digits, and null is allowed.
            this.Property(x => x.MengeNochZuLiefern)
                .HasColumnName(@"fMengeNochZuLiefern")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38, 13);
        }
    }
}
