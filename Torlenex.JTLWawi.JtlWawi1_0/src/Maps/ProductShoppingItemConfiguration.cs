/*
 * Maps the ProductShoppingItem entity to the tArtikelEinkaufsliste table for Entity Framework,
 * with the parameterless constructor passing the default "dbo" schema to the one that sets the
 * table, key and all column mappings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tArtikelEinkaufsliste
    public class ProductShoppingItemConfiguration : EntityTypeConfiguration<ProductShoppingItem>
    {
        /// <summary>
        /// Resolves the table to dbo.tArtikelEinkaufsliste.
        /// </summary>
        public ProductShoppingItemConfiguration()
            : this("dbo")
        {
        }

        public ProductShoppingItemConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelEinkaufsliste");
            HasKey(x => x.ArtikelEinkaufslisteId);

            // Properties
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.Status).HasColumnName(@"cStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point.
            this.Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
            this.Property(x => x.EkNettoLieferant).HasColumnName(@"fEKNettoLieferant").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Bestellmodus).HasColumnName(@"cBestellmodus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // As a row version, the database sets this value, and an update fails with a
            // concurrency error if the stored value changed after the entity was loaded.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            // This key is a database identity, so it is filled on insert, and bigint needs a
            // 64-bit property type.
            this.Property(x => x.ArtikelEinkaufslisteId).HasColumnName(@"kArtikelEinkaufsliste").IsRequired().HasColumnType("bigint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
        }
    }
}
