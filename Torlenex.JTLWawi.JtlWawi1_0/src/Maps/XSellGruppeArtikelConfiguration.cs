/*
 * Maps XSellGruppeArtikel onto tXSellGruppeArtikel, associating an optional group value with an
 * optional article id under an identity key and a database-maintained rowversion.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class XSellGruppeArtikelConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<XSellGruppeArtikel>
    {
        public XSellGruppeArtikelConfiguration()
            : this("dbo")
        {
        }

        public XSellGruppeArtikelConfiguration(string schema)
        {
            ToTable(schema + ".tXSellGruppeArtikel");
            HasKey(x => x.XSellGruppeArtikelId);

            Property(x => x.XSellGruppeArtikelId).HasColumnName(@"kXSellGruppeArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The XSellGruppe property maps to a column named tXSellGruppe; since both it and
            // kArtikel are optional, a row may exist with neither set.
            Property(x => x.XSellGruppe).HasColumnName(@"tXSellGruppe").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
