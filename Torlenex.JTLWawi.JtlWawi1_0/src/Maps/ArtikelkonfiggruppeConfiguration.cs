/*
 * Maps the Artikelkonfiggruppe entity onto tartikelkonfiggruppe, a row that links one product
 * (ArtikelId) to one Konfiggruppe with a sort number. The mapping declares both links as required
 * many-to-one relationships. The parameterless constructor supplies dbo, and the schema
 * constructor sets the table, key and columns, then the foreign keys.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    // tartikelkonfiggruppe
    public class ArtikelkonfiggruppeConfiguration : EntityTypeConfiguration<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikelkonfiggruppe>
    {
        public ArtikelkonfiggruppeConfiguration()
            : this("dbo")
        {
        }

        public ArtikelkonfiggruppeConfiguration(string schema)
        {
            ToTable(schema + ".tartikelkonfiggruppe");
            HasKey(x => x.ArtikelkonfiggruppeId);

            Property(x => x.ArtikelkonfiggruppeId).HasColumnName("kArtikelkonfiggruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.KonfiggruppeId).HasColumnName("kKonfiggruppe").IsRequired().HasColumnType("int");
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            
            // Foreign keys
            HasRequired(a => a.Konfiggruppe).WithMany(b => b.Artikelkonfiggruppes).HasForeignKey(c => c.KonfiggruppeId);
            // Each Product lists its link rows in Artikelkonfiggruppes. ArtikelId is both the
            // kArtikel column and the foreign key, so setting the id or the navigation fixes the
            // product, and a row must reference one to be saved.
            HasRequired(a => a.Product).WithMany(b => b.Artikelkonfiggruppes).HasForeignKey(c => c.ArtikelId);
        }
    }

}
