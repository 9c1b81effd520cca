/*
 * Maps the CategoryMapping entity onto the tKategorieMapping table for Entity Framework 6
 * code-first. The parameterless constructor defaults the schema to dbo. The schema constructor
 * sets the table, key and column types, then calls InitializePartial, which adds the required link
 * to Category through KategorieId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CategoryMappingConfiguration : EntityTypeConfiguration<CategoryMapping>
    {
        public CategoryMappingConfiguration()
            : this("dbo")
        {
        }
        public CategoryMappingConfiguration(string schema)
        {
            ToTable(schema + ".tKategorieMapping");
            HasKey(x => x.KategorieMappingId);

            Property(x => x.KategorieMappingId).HasColumnName("kKategorieMapping").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.FremdKategorieId).HasColumnName("kFremdKategorie").IsRequired().HasColumnType("int");
            Property(x => x.Plattform).HasColumnName("nPlattform").IsRequired().HasColumnType("int");
            // Rowversion is a database-computed 8-byte timestamp marked as the row version, so EF
            // uses it as an optimistic concurrency token on updates and deletes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
        private void InitializePartial()
        {
            HasRequired(x => x.Category).WithMany().HasForeignKey(x => x.KategorieId);
        }
    }
}
