/*
 * Tells Entity Framework 6 how the partial-quantity entity maps onto tArtikelTeilmengen, with at
 * most one row per product.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Artikel_ArtikelTeilmengenConfiguration : EntityTypeConfiguration<Artikel_ArtikelTeilmengen>
    {

        public Artikel_ArtikelTeilmengenConfiguration() : this("Artikel")
        {
        }
        
        public Artikel_ArtikelTeilmengenConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelTeilmengen");
            HasKey(x => x.ArtikelId);
            
            // The key is not generated by the database, so it must be set to the owning product's
            // id before insert.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.TeilmengenPuffer).HasColumnName("nTeilmengenPuffer").IsOptional().HasColumnType("int");
            Property(x => x.ReservierungsModus).HasColumnName("nReservierungsModus").IsRequired().HasColumnType("int");

            // Required-to-optional makes this a one-to-zero-or-one link: the row cannot exist
            // without its Product, and its primary key doubles as the foreign key.
            HasRequired(a => a.Product)
                .WithOptional(b => b.Artikel_ArtikelTeilmengen);

        }
    }
}
