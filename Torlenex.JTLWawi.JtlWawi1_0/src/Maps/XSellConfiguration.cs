/*
 * Maps XSell onto tXSell, where each row links an article id, kArtikel, to another article id,
 * kXSellArtikel, and can also carry a group id. Only columns are configured; no relationships to
 * article or group rows are declared, so EF does not check that these ids exist.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class XSellConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<XSell>
    {
        public XSellConfiguration()
            : this("dbo")
        {
        }

        public XSellConfiguration(string schema)
        {
            ToTable(schema + ".tXSell");
            HasKey(x => x.XSellId);

            Property(x => x.XSellId).HasColumnName(@"kXSell").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.XSellArtikelId).HasColumnName(@"kXSellArtikel").IsRequired().HasColumnType("int");
            Property(x => x.XSellGruppeId).HasColumnName(@"kXSellGruppe").IsOptional().HasColumnType("int");
            // nEigenesFeld and kXSellGruppe are nullable; every other column, including the
            // database-maintained rowversion, is required.
            Property(x => x.EigenesFeld).HasColumnName(@"nEigenesFeld").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
