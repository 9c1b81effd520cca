using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Konfigurationsklasse für Datenbank Mapping (<see cref="PreischeckUserPattern"/>).
    /// </summary>
    public class PreischeckUserPatternConfiguration : EntityTypeConfiguration<PreischeckUserPattern>
    {
        /// <summary>
        /// Gets or sets the default schema or initializes a new instance of the <see cref="PreischeckUserPatternConfiguration" /> class.
        /// </summary>
        public PreischeckUserPatternConfiguration() : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreischeckUserPatternConfiguration" /> class.
        /// </summary>
        /// <param name="schema">Name des Schemas</param>
        public PreischeckUserPatternConfiguration(string schema)
        {
            // Same table naming as the other maps: schema and table name joined with a dot.
            ToTable($"{schema}.tPreischeckUserPattern");
            HasKey(x => x.PreischeckUserPatternsId);

            // Identity key: the database fills it on insert.
            Property(x => x.PreischeckUserPatternsId).HasColumnName(@"kPreischeckUserPatterns").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required int with no relationship configured here, so the mapping itself does not
            // check that the platform exists.
            Property(x => x.PreischeckPlattformId).HasColumnName(@"kPreischeckPlattform").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Required and non-Unicode with no length limit, so a null URL fails validation.
            Property(x => x.Url).HasColumnName(@"cUrl").IsRequired().IsUnicode(false).HasColumnType("varchar");
            // Concurrency token: a save fails when the row changed after it was loaded.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
