/*
 * Maps the table that holds one row of partial-quantity settings per article onto the
 * Artikel_ArtikelTeilmengen entity for Entity Framework 6, tying each row to exactly one product.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Artikel_ArtikelTeilmengenConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelTeilmengen>
    {
        /// <summary>
        /// With the default schema "Artikel" the table name becomes "Artikel.tArtikelTeilmengen".
        /// </summary>
        public Artikel_ArtikelTeilmengenConfiguration()
            : this("Artikel")
        {
        }

        public Artikel_ArtikelTeilmengenConfiguration(string schema) 
        {
            ToTable(schema + ".tArtikelTeilmengen");
            // kArtikel is not generated, so the application sets it. Because the relationship
            // below uses WithOptional with no explicit foreign key, EF uses this key as the
            // foreign key to the product. The result is one-to-zero-or-one: a product may have no
            // row here, but a row always needs its product.
            HasKey(x => new { x.ArtikelId });

            // Properties
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // The buffer column is optional and so may hold NULL, while nReservierungsModus below
            // must always have a value.
            Property(x => x.TeilmengenPuffer)
                .HasColumnName(@"nTeilmengenPuffer")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.ReservierungsModus)
                .HasColumnName(@"nReservierungsModus")
                .IsRequired()
                .HasColumnType("int");


            // Relationships
            this.HasRequired(a => a.Product)
                .WithOptional(b => b.Artikel_ArtikelTeilmengen);

        }
    }

}
