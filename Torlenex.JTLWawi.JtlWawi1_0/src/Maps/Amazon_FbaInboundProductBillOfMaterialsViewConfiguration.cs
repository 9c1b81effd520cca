/*
 * Maps Amazon_FbaInboundProductBillOfMaterialsView onto the view vFbaInboundProductBillOfMaterials
 * in a schema that defaults to "Amazon", with five columns and no relationships. Its composite key
 * spans four required columns, including the text column cArtNr and the decimal column fAnzahl.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_FbaInboundProductBillOfMaterialsViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundProductBillOfMaterialsView>
    {
        public Amazon_FbaInboundProductBillOfMaterialsViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_FbaInboundProductBillOfMaterialsViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vFbaInboundProductBillOfMaterials");
            // Rows that agree on all four values collapse into one tracked entity; Name is left
            // out of the key because it is nullable.
            this.HasKey(x => new { x.ArtikelId, x.ArtNr, x.Anzahl, x.StuecklisteId });

            // Properties
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Unlike the position view, here cArtNr is required, as every key member must be.
            this.Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");

        }
    }

}
