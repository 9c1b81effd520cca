/*
 * Maps Artikel_ArtikelMindestLagerbestandProLager onto tArtikelMindestLagerbestandProLager. Each
 * row ties one Product and one Warehouse through required foreign keys and carries two optional
 * decimal amounts. The database generates the int key, and each row appears in the collection of
 * the same name on both its Product and its Warehouse.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps 
{
    // Artikel_ArtikelMindestLagerbestandProLager
    public class Artikel_ArtikelMindestLagerbestandProLagerConfiguration : EntityTypeConfiguration<Artikel_ArtikelMindestLagerbestandProLager>
    {
        public Artikel_ArtikelMindestLagerbestandProLagerConfiguration() : this("Artikel") {}

        public Artikel_ArtikelMindestLagerbestandProLagerConfiguration(string schema) 
        {
            ToTable(schema + ".tArtikelMindestLagerbestandProLager");
            HasKey(x => x.ArtikelMindestLagerbestandProLagerId);
            
            // Properties
            Property(x => x.ArtikelMindestLagerbestandProLagerId).HasColumnName(@"kArtikelMindestLagerbestandProLager").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // The column is required and non-nullable, so every row must reference an existing
            // Warehouse, matching the HasRequired relationship declared below.
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            // Both amounts are optional, so either may be null on its own; with precision 28 and
            // scale 14, values keep 14 fractional digits.
            Property(x => x.Mindestbestand).HasColumnName(@"fMindestbestand").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Maximalbestand).HasColumnName(@"fMaximalbestand").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
            
            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.Artikel_ArtikelMindestLagerbestandProLagers).HasForeignKey(c => c.ArtikelId);
            HasRequired(a => a.Warehouse).WithMany(b => b.Artikel_ArtikelMindestLagerbestandProLagers).HasForeignKey(c => c.WarenlagerId);
        }
    }

}
