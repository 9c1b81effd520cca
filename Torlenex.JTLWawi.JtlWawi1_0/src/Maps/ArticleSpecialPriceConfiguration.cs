/*
 * Maps ArticleSpecialPrice to tArtikelSonderpreis, with a database-generated int key, the owning
 * article id, three intbool flags and optional start, end and quantity values. The constructor
 * first configures the table and columns, then calls InitializePartial to add the relationships.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArticleSpecialPriceConfiguration : EntityTypeConfiguration<ArticleSpecialPrice>
    {
        public ArticleSpecialPriceConfiguration()
            : this("dbo")
        {
        }
    
        public ArticleSpecialPriceConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelSonderpreis");
            HasKey(x => x.ArtikelSonderpreisId);
    
            // For an identity column, EF sends no value on insert and reads the generated key
            // back, so ArtikelSonderpreisId on a new entity is only meaningful after SaveChanges.
            Property(x => x.ArtikelSonderpreisId).HasColumnName("kArtikelSonderpreis").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Aktiv).HasColumnName("nAktiv").IsRequired().HasColumnType("intbool");
            Property(x => x.Start).HasColumnName("dStart").IsOptional().HasColumnType("datetime");
            // MindestAnzahl is stored in column nAnzahl, so raw SQL must use the column name.
            Property(x => x.MindestAnzahl).HasColumnName("nAnzahl").IsOptional().HasColumnType("int");
            Property(x => x.Ende).HasColumnName("dEnde").IsOptional().HasColumnType("datetime");
            Property(x => x.IstDatum).HasColumnName("nIstDatum").IsRequired().HasColumnType("intbool");
            Property(x => x.IstAnzahl).HasColumnName("nIstAnzahl").IsRequired().HasColumnType("intbool");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
    
        private void InitializePartial()
        {
            // Every special price needs an article, and WithMany() with no argument means Artikel
            // has no collection back to its special prices.
            HasRequired(x => x.Artikel).WithMany().HasForeignKey(x => x.ArtikelId);
            // Each child in Sonderpreise refers back through its own ArtikelSonderpreisId property
            // and must reference a special price.
            HasMany(x => x.Sonderpreise).WithRequired(x => x.ArtikelSonderpreis).HasForeignKey(x => x.ArtikelSonderpreisId);
        }
    }
}
