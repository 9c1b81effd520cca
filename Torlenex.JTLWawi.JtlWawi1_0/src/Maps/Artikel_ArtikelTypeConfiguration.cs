/*
 * Maps the article-type table onto Artikel_ArtikelType. Each row attaches one GUID type to one
 * product, and a product can carry many such rows through its Artikel_ArtikelTypes collection.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Artikel_ArtikelTypeConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelType>
    {
        /// <summary>
        /// With the default schema "Artikel" the table name becomes "Artikel.tArtikelType".
        /// </summary>
        public Artikel_ArtikelTypeConfiguration()
            : this("Artikel")
        {
        }

        public Artikel_ArtikelTypeConfiguration(string schema) 
        {
            ToTable(schema + ".tArtikelType");
            // With this composite key a product can appear with several types, but each
            // product/type pair only once. The kArtikel part is also the foreign key to Product.
            HasKey(x => new { x.ArtikelId, x.ArtikelType });

            // Properties
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // The database does not generate the GUID, so the application must assign it before
            // insert.
            Property(x => x.ArtikelType)
                .HasColumnName(@"uArtikelType")
                .IsRequired()
                .HasColumnType("uniqueidentifier")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);


            // Relationships
            this.HasRequired(a => a.Product)
                .WithMany(b => b.Artikel_ArtikelTypes)
                .HasForeignKey(c => c.ArtikelId);
        }
    }

}
