/*
 * Maps the entity linking an internet address to a shop onto its SQL table for Entity Framework
 * 6's code-first model. The key pairs the address id with the shop id, and an optional address id
 * plus a row version complete the columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InvokeAsExtensionMethod

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class InetAdresseShopConfiguration : EntityTypeConfiguration<InetAdresseShop>
    {
        /// <summary>
        /// Defaults to the dbo schema, giving dbo.tInetAdresseShop.
        /// </summary>
        public InetAdresseShopConfiguration() : this("dbo") {}

        public InetAdresseShopConfiguration(string schema)
        {
            ToTable(schema + ".tInetAdresseShop");
            
            // Composite primary key
            HasKey(x => new {x.InetAdresseId, x.ShopId});
            
            // Property mappings, x needed for PK
            
            Property(x => x.InetAdresseId).HasColumnName("kInetAdresse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Both key halves are supplied by the caller, so each address can be linked to a given
            // shop only once.
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Optional, so a link row may carry no address id.
            Property(x => x.AdresseId).HasColumnName("kAdresse").IsOptional().HasColumnType("int");
            // Timestamp checked on every update and delete to detect concurrent changes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }

}
