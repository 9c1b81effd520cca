/*
 * Maps Pos_AuftragPositionMapping onto tAuftragPositionMapping, in the Pos schema by default, as a
 * table made only of its three-part key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_AuftragPositionMappingConfiguration : EntityTypeConfiguration<Pos_AuftragPositionMapping>
    {
        public Pos_AuftragPositionMappingConfiguration(): this("Pos") {}
        
        public Pos_AuftragPositionMappingConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragPositionMapping");
            // All three columns form the key, so there is one row per combination. The member
            // order of the anonymous type also fixes the key order that DbSet.Find expects.
            HasKey(x => new { x.AuftragPositionId, x.PosAuftragPositionId, x.ShopSubShopId});

            // DatabaseGeneratedOption.None on each key column means EF sends the caller's values
            // on insert.
            Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.PosAuftragPositionId).HasColumnName(@"kPosAuftragPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopSubShopId).HasColumnName(@"kShopSubShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        }
    }

}
