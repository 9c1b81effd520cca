/*
 * Maps product-type assignments onto tArtikelType for Entity Framework 6, letting one product
 * carry several type GUIDs.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Artikel_ArtikelTypeConfiguration : EntityTypeConfiguration<Artikel_ArtikelType>
    {

        public Artikel_ArtikelTypeConfiguration() : this("Artikel")
        {
        }
        
        public Artikel_ArtikelTypeConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelType");
            // The pair is the key, so a given GUID can appear only once per product while a
            // product may hold many.
            HasKey(x => new { x.ArtikelId, x.ArtikelType });
            
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ArtikelType).HasColumnName("uArtikelType").IsRequired().HasColumnType("uniqueidentifier").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Many rows point at one required Product through ArtikelId, which is also the first
            // part of the key.
            HasRequired(a => a.Product)
                .WithMany(b => b.Artikel_ArtikelTypes)
                .HasForeignKey(c => c.ArtikelId);

        }
    }
}
