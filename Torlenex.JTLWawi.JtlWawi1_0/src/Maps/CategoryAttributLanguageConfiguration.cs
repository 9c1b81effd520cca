/*
 * Maps the per-language attribute value entity to its table for Entity Framework. The constructor
 * sets the table, the composite key and each column, then calls InitializePartial to add the
 * language link. A row is keyed by attribute and language, and it holds four typed value columns,
 * all of them optional.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tKategorieAttributSprache
    public class CategoryAttributLanguageConfiguration : EntityTypeConfiguration<CategoryAttributLanguage>
    {
        /// <summary>
        /// Defaults the schema to dbo, so the table resolves to dbo.tKategorieAttributSprache.
        /// </summary>
        public CategoryAttributLanguageConfiguration()
            : this("dbo")
        {
        }

        public CategoryAttributLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tKategorieAttributSprache");
            // Composite key, so there is at most one row per attribute and language pair; option
            // None below means the caller must supply both values on insert.
            HasKey(x => new { x.KategorieAttributId, x.SprachId });

            Property(x => x.KategorieAttributId)
                .HasColumnName(@"kKategorieAttribut")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SprachId)
                .HasColumnName(@"kSprache")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.WertVarchar)
                .HasColumnName(@"cWertVarchar")
                .IsOptional()
                .HasColumnType("nvarchar");
            Property(x => x.WertInt)
                .HasColumnName(@"nWertInt")
                .IsOptional()
                .HasColumnType("int");
            // Precision 25 with scale 13 allows 25 digits in total, 13 of them after the point,
            // which leaves 12 for the integer part.
            Property(x => x.WertDecimal)
                .HasColumnName(@"fWertDecimal")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.WertDateTime)
                .HasColumnName(@"dWertDateTime")
                .IsOptional()
                .HasColumnType("datetime");
            // Marks a concurrency token: EF puts the loaded value into the WHERE clause of updates
            // and deletes, and because the column is computed it reads the new value back after
            // each save.
            Property(x => x.Rowversion)
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasColumnName(@"bRowversion")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// Links each row to one required language through SprachId, which is also part of the key;
        /// WithMany() with no argument means the language has no collection of these rows.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(a => a.Sprache).WithMany().HasForeignKey(c => c.SprachId);
        }
    }
}
