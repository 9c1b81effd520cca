/*
 * Maps the view that links item images to shops onto its entity. Its layout follows the other view
 * mappings: the default schema is "DbeS", the key covers all six columns and each column gets a
 * name and SQL type.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_ArtikelBildPlattformViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelBildPlattformView>
    {
        public DbeS_ArtikelBildPlattformViewConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_ArtikelBildPlattformViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelBildPlattform");
            HasKey(x => new { x.ArtikelBildPlattformId, x.ArtikelId, x.ShopId, x.BildId, x.Nr, x.Inet });

            // Because this column is marked as identity, Entity Framework expects the database to
            // generate it and leaves it out when inserting.
            Property(x => x.ArtikelBildPlattformId).HasColumnName("kArtikelBildPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.BildId).HasColumnName("kBild").IsRequired().HasColumnType("int");
            Property(x => x.Nr).HasColumnName("nNr").IsRequired().HasColumnType("int");
            // The tinyint column type limits values to 0 through 255.
            Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("tinyint");
        }
    }
}
