/*
 * Maps Artikel_ArtikelDimension onto tArtikelDimension, linking one Product to one dimension
 * record with a value, optional bounds and an optional measure unit. The database generates the
 * key on insert. Each row appears in the Artikel_ArtikelDimensions collection of its Product, of
 * its subset_Dimension and, when one is set, of its MeasureUnit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps 
{
    // Artikel_ArtikelDimension
    public class Artikel_ArtikelDimensionConfiguration : EntityTypeConfiguration<Artikel_ArtikelDimension>
    {
        public Artikel_ArtikelDimensionConfiguration() : this("Artikel") {}

        public Artikel_ArtikelDimensionConfiguration(string schema) 
        {
            ToTable(schema + ".tArtikelDimension");
            HasKey(x => x.ArtikelDimensionId);
            
            // Properties
            Property(x => x.ArtikelDimensionId).HasColumnName(@"kArtikelDimension").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.DimensionId).HasColumnName(@"kDimension").IsRequired().HasColumnType("int");
            // Precision 28 with scale 14 leaves 14 digits before the decimal point and 14 after
            // it, so 12345.5 is stored as 12345.50000000000000.
            Property(x => x.Wert).HasColumnName(@"fWert").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            // The column is optional, so the measure unit may be null; the optional relationship
            // declared below uses this column and needs no matching row when it is null.
            Property(x => x.MasseinheitId).HasColumnName(@"kMasseinheit").IsOptional().HasColumnType("int");
            Property(x => x.MinWert).HasColumnName(@"fMinWert").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.MaxWert).HasColumnName(@"fMaxWert").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
            
            // Foreign keys
            HasOptional(a => a.MeasureUnit).WithMany(b => b.Artikel_ArtikelDimensions).HasForeignKey(c => c.MasseinheitId);
            HasRequired(a => a.Product).WithMany(b => b.Artikel_ArtikelDimensions).HasForeignKey(c => c.ArtikelId);
            HasRequired(a => a.subset_Dimension).WithMany(b => b.Artikel_ArtikelDimensions).HasForeignKey(c => c.DimensionId);
        }
    }

}
