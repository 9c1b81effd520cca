/*
 * Maps Artikel_ArtikelAsin onto table tArtikelAsin, with a database-generated int key, a required
 * reference to a Product through kArtikel, and a required string of at most 30 characters. Each
 * row belongs to exactly one Product and appears in that Product's Artikel_ArtikelAsins
 * collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps 
{
    // Artikel_ArtikelAsin
    public class Artikel_ArtikelAsinConfiguration : EntityTypeConfiguration<Artikel_ArtikelAsin>
    {
        public Artikel_ArtikelAsinConfiguration() : this("Artikel") {}

        public Artikel_ArtikelAsinConfiguration(string schema) 
        {
            ToTable(schema + ".tArtikelAsin");
            HasKey(x => x.ArtikelAsinId);
            
            // Properties
            Property(x => x.ArtikelAsinId).HasColumnName(@"kArtikelAsin").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Because the column is required, EF rejects a null Asin on save, and HasMaxLength(30)
            // caps the value at 30 characters.
            Property(x => x.Asin).HasColumnName(@"cAsin").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            
            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.Artikel_ArtikelAsins).HasForeignKey(c => c.ArtikelId);
        }
    }

}
