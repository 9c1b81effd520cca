/*
 * Maps CategoryPlattformImage onto tKategoriebildPlattform for Entity Framework 6, linking an
 * image to a category for a given platform and shop. The schema constructor sets the table name,
 * the identity key and the column types. It calls InitializePartial last, which declares four
 * required foreign keys without inverse collections.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CategoryPlattformImageConfiguration : EntityTypeConfiguration<CategoryPlattformImage>
    {
        public CategoryPlattformImageConfiguration()
            : this("dbo")
        {
        }
        public CategoryPlattformImageConfiguration(string schema)
        {
            ToTable(schema + ".tKategoriebildPlattform");
            HasKey(x => x.KategoriebildPlattformId);

            Property(x => x.KategoriebildPlattformId).HasColumnName("kKategoriebildPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BildId).HasColumnName("kBild").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.Nr).HasColumnName("nNr").IsRequired().HasColumnType("int");
            // intbool is not a built-in SQL Server type, so it has to exist as a type in the
            // target database for this column mapping to match.
            Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("intbool");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
        private void InitializePartial()
        {
            // Each HasRequired followed by an empty WithMany() gives the principal no navigation
            // collection, so these links can only be followed from the image row.
            HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
            HasRequired(x => x.Category).WithMany().HasForeignKey(x => x.KategorieId);
            HasRequired(x => x.Plattform).WithMany().HasForeignKey(x => x.PlattformId);
            HasRequired(x => x.Image).WithMany().HasForeignKey(x => x.BildId);
        }
    }
}
