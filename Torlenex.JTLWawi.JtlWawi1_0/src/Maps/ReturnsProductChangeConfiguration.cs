/*
 * Maps the ReturnsProductChange entity onto tRMRetoureAustauschArtikel for Entity Framework 6. The
 * schema constructor first configures the table, key and columns. It then calls InitializePartial,
 * which ties each row to a required return through RmRetoureId and to a required article through
 * ArtikelId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// ReturnsProductChange Mapping Configuration.
    /// </summary>
    public class ReturnsProductChangeConfiguration : EntityTypeConfiguration<ReturnsProductChange> 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnsProductChangeConfiguration"/> class.
        /// </summary>
        public ReturnsProductChangeConfiguration()
            : this("dbo")
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnsProductChangeConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The target database schema name.</param>
        public ReturnsProductChangeConfiguration(string schema)
        {
            // table & column mappings
            this.ToTable(schema + ".tRMRetoureAustauschArtikel");
            this.HasKey(x => x.RmRetoureAustauschArtikelId);

            // SQL Server generates this key on insert, and EF reads it back into the entity.
            this.Property(x => x.RmRetoureAustauschArtikelId).HasColumnName(@"kRMRetoureAustauschArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.RmRetoureId).HasColumnName(@"kRMRetoure").IsRequired().HasColumnType("int");
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Quantity, price, net price, discount and tax all use precision 25 and scale 13,
            // which means 12 integer digits and 13 decimals. The largest storable value is
            // therefore 999999999999.9999999999999.
            this.Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VkPreis).HasColumnName(@"fVkPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VkNetto).HasColumnName(@"fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The timestamp is the concurrency token, so saving over a row that was changed
            // elsewhere after loading throws instead of overwriting it.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            this.InitializePartial();
        }

        private void InitializePartial()
        {
            // Relationships
            this.HasRequired(x => x.Retoure)
                .WithMany(x => x.ReturnsChangeProducts)
                .HasForeignKey(x => x.RmRetoureId);
            // The article link is one-way only: WithMany() gives Artikel no collection of these
            // rows.
            this.HasRequired(x => x.Artikel)
                .WithMany()
                .HasForeignKey(x => x.ArtikelId);
        }
    }
}
