/*
 * Maps the ArtikelSichtbarkeit entity onto the tArtikelSichtbarkeit table for Entity Framework 6,
 * giving each column its name and SQL type. A row is identified by its article, customer group and
 * shop ids together. The database generates none of them, so callers must set all three before
 * inserting.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelSichtbarkeitConfiguration : EntityTypeConfiguration<Entities.ArtikelSichtbarkeit>
    {
        /// <summary>
        /// Defaults to the dbo schema. The other constructor puts any schema name in front of the
        /// table, so "sales" gives sales.tArtikelSichtbarkeit.
        /// </summary>
        public ArtikelSichtbarkeitConfiguration() : this("dbo")
        {
        }

        public ArtikelSichtbarkeitConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelSichtbarkeit");
            HasKey(x => new { x.ArtikelId, x.KundenGruppeId, x.ShopId });

            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // As a concurrency token, this 8-byte timestamp is added to the WHERE clause of
            // updates and deletes. If another writer changed the row first, SaveChanges fails.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
// </auto-generated>
