/*
 * Maps Pos_AuftragMapping onto tAuftragMapping, in the Pos schema by default, pairing a
 * PosAuftragId and a ShopSubShopId with an optional AuftragId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_AuftragMappingConfiguration : EntityTypeConfiguration<Pos_AuftragMapping>
    {
        public Pos_AuftragMappingConfiguration(): this("Pos") {}
        
        public Pos_AuftragMappingConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragMapping");
            // The pair is unique. As a composite key it gets no identity by convention, so the
            // caller sets both values.
            HasKey(x => new { x.PosAuftragId, x.ShopSubShopId});

            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.PosAuftragId).HasColumnName(@"kPosAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.ShopSubShopId).HasColumnName(@"kShopSubShop").IsRequired().HasColumnType("int");
        }
    }

}
