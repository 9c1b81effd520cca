/*
 * Maps ShopKonfiguration to the table of the same name in the given schema. It is keyed by a shop
 * id that the application supplies and carries a row version for optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShopKonfigurationConfiguration : EntityTypeConfiguration<ShopKonfiguration>
    {
        public ShopKonfigurationConfiguration() : this("dbo")
        {
        }

        public ShopKonfigurationConfiguration(string schema)
        {
            ToTable(schema + ".ShopKonfiguration");
            HasKey(x => x.ShopId);

            Property(x => x.ShopId).HasColumnName(@"shopId").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // The column name contains an ö while the property name does not. No column type is
            // set here, so EF infers it from the property.
            Property(x => x.BilderBeiImportLoeschen).HasColumnName(@"bilderBeiImportLöschen");
            Property(x => x.Rowversion).HasColumnName(@"rowversion").IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
