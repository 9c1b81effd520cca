using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Konfigurationsklasse für Datenbank Mapping (<see cref="PreischeckArtikelId"/>).
    /// </summary>
    public class PreischeckArtikelIdConfiguration : EntityTypeConfiguration<PreischeckArtikelId>
    {
        /// <summary>
        /// Gets or sets the default schema or initializes a new instance of the <see cref="PreischeckArtikelIdConfiguration" /> class.
        /// </summary>
        public PreischeckArtikelIdConfiguration() : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreischeckArtikelIdConfiguration" /> class.
        /// </summary>
        /// <param name="schema">Name des Schemas</param>
        public PreischeckArtikelIdConfiguration(string schema)
        {
            // The schema is joined into the table name as text, so a schema of "dbo" yields
            // "dbo.tPreischeckArtikelIds".
            ToTable($"{schema}.tPreischeckArtikelIds");
            HasKey(x => x.PreischeckArtikelIdsId);

            // Identity means the database assigns the key on insert; any value set before saving
            // is not written.
            Property(x => x.PreischeckArtikelIdsId).HasColumnName(@"kPreischeckArtikelIds").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ProductId).HasColumnName(@"cProductId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ProductIdType).HasColumnName(@"nProductIdType").IsRequired().HasColumnType("int");
            // Row version marks this column as a concurrency token, so an update or delete whose
            // row changed since it was read fails instead of overwriting.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
