/*
 * Maps InetAdresseShop onto the schema-prefixed tInetAdresseShop table, keyed by the pair of its
 * two ids, with "dbo" as the default schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class InetAdresseShopConfiguration : EntityTypeConfiguration<InetAdresseShop> {
      public InetAdresseShopConfiguration()
        : this("dbo") {
      }

      public InetAdresseShopConfiguration(string schema) {
        ToTable(schema + ".tInetAdresseShop");
        // Key order is InetAdresseId then ShopId, so DbSet.Find takes values in that order:
        // Find(7, 2) looks up InetAdresseId 7 with ShopId 2.
        this.HasKey(x => new { x.InetAdresseId, x.ShopId });

        // With DatabaseGeneratedOption.None, callers must set both key values before adding a row.
        Property(x => x.InetAdresseId).HasColumnName(@"kInetAdresse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        Property(x => x.AdresseId).HasColumnName(@"kAdresse").IsOptional().HasColumnType("int");
        Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
      }
    }

}
