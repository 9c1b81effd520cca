/*
 * Maps ObjectBrowserArtikelView onto vObjectBrowserArtikel. Its rows pair a category assignment
 * with article fields such as ArtNr, Name, Barcode, Hersteller and Warengruppe. No identity column
 * is mapped, so EF is given a composite key of five required columns to tell rows apart.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ObjectBrowserArtikelViewConfiguration : EntityTypeConfiguration<ObjectBrowserArtikelView>
    {
        public ObjectBrowserArtikelViewConfiguration()
            : this("dbo")
        {
        }

        public ObjectBrowserArtikelViewConfiguration(string schema)
        {
            // EF needs a key for every entity, so five non-nullable columns form one. Rows equal
            // in all five values would resolve to the same tracked entity within a context.
            ToTable(schema + ".vObjectBrowserArtikel");			this.HasKey(c => new {c.KategorieArtikelId, c.KategorieId, c.ArtikelId, c.ArtNr, c.Suchnummer});
			// Key parts cannot be null, so the id, ArtNr and Suchnummer columns are required while
			// the descriptive columns stay optional.
			this.Property(t => t.KategorieArtikelId).HasColumnName("kKategorieArtikel").IsRequired().HasColumnType("int");
this.Property(t => t.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
this.Property(t => t.Kategorie).HasColumnName("cKategorie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
this.Property(t => t.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
this.Property(t => t.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.Barcode).HasColumnName("cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.Hersteller).HasColumnName("cHersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.Han).HasColumnName("cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.Isbn).HasColumnName("cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.Asin).HasColumnName("cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.Upc).HasColumnName("cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
// WarengruppeId and Warengruppe are optional, so rows without a Warengruppe still map.
this.Property(t => t.WarengruppeId).HasColumnName("kWarengruppe").IsOptional().HasColumnType("int");
this.Property(t => t.Warengruppe).HasColumnName("cWarengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
// Suchnummer is the last key part and, unlike the other lookup columns such as Barcode or Isbn, is
// required.
this.Property(t => t.Suchnummer).HasColumnName("cSuchnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
