/*
 * Maps the B2BProduct entity onto the tB2BArtikel table for Entity Framework, giving each property
 * its column name and SQL type and tying each row to a product through kArtikel.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.SqlServer;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class B2BProductConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BProduct>
    {
        /// <summary>
        /// Defaults the schema to "dbo", so the table resolves to "dbo.tB2BArtikel".
        /// </summary>
        public B2BProductConfiguration() : this("dbo")
        {
        }
        public B2BProductConfiguration(string schema)
        {
            ToTable(schema + ".tB2BArtikel");
            HasKey(x => x.B2BArtikelId);
            Property(x => x.B2BArtikelId).HasColumnName("kB2BArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Jpid).HasColumnName("cJpid").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
        private void InitializePartial()
        {
            // Declares a required many-to-one link to Product with no collection on the Product
            // side; ArtikelId, mapped above to kArtikel, serves as the foreign key.
            HasRequired(x => x.Product).WithMany().HasForeignKey(x => x.ArtikelId);
        }
    }
}
