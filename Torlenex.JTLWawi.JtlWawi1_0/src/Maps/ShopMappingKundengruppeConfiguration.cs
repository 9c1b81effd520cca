/*
 * Maps the pairing of a customer group with a shop, one row per kKundengruppe and kShop pair, so
 * mapping the same group to a shop twice violates the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShopMappingKundengruppeConfiguration : EntityTypeConfiguration<ShopMappingKundengruppe>
    {
        public ShopMappingKundengruppeConfiguration() : this("dbo")
        {
        }

        public ShopMappingKundengruppeConfiguration(string schema)
        {
            ToTable(schema + ".ShopMappingKundengruppe");
            HasKey(x => new { x.KundengruppeId, x.ShopId });

            // Neither key part is generated by the database, so both ids must be set before
            // insert.
            Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // EF sends the loaded rowversion in the WHERE clause of updates and deletes. If no row
            // matches, the save fails with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"rowversion").IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
