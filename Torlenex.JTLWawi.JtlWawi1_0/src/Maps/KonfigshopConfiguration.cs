/*
 * Maps the Konfigshop entity onto the tkonfigshop table, keyed by Konfiggruppe and Shop, and ties
 * each row to its EfShop through ShopId. The parameterless constructor targets the "dbo" schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Konfigshop
    public class KonfigshopConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Konfigshop>
    {
        public KonfigshopConfiguration()
            : this("dbo")
        {
        }

        public KonfigshopConfiguration(string schema)
        {
            ToTable(schema + ".tkonfigshop");
            HasKey(x => new { x.KkonfiggruppeId, x.ShopId });

            Property(x => x.KkonfiggruppeId).HasColumnName(@"kkonfiggruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // These are fixed-length, non-Unicode char(1) columns, so each holds at most one
            // character.
            Property(x => x.Inet).HasColumnName(@"cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.EfShop).WithMany(b => b.Konfigshops).HasForeignKey(c => c.ShopId);
        }
    }
}
