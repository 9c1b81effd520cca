/*
 * Entity Framework 6 mapping of the FulfillerLieferscheinWarehouseInfoView entity onto the
 * vFulfillerLieferscheinWarehouseInfo object in the given schema. EF handles it like a table, so a
 * composite key is declared, and every column is mapped with its name, SQL type and nullability.
 * The parameterless constructor only supplies the default schema to the second one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoView>
    {
        public FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vFulfillerLieferscheinWarehouseInfo");
            // The key spans the four id columns plus LagerplatzVerwaltung, all required;
            // OutboundId and BestellNr are left out of the key and may be null.
            HasKey(x => new { x.BestellungId, x.LieferscheinId, x.LieferscheinPosId, x.WarenLagerId, x.LagerplatzVerwaltung });

            // Properties
            Property(x => x.OutboundId)
                .HasColumnName(@"cOutboundId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int");
            
            // At most 50 non-Unicode characters, matching the order number column in the outbound
            // info view.
            Property(x => x.BestellNr)
                .HasColumnName(@"cBestellNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            
            Property(x => x.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.LieferscheinPosId)
                .HasColumnName(@"kLieferscheinPos")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.WarenLagerId)
                .HasColumnName(@"kWarenLager")
                .IsRequired()
                .HasColumnType("int");
            
            // SQL tinyint, so values lie between 0 and 255.
            Property(x => x.LagerplatzVerwaltung)
                .HasColumnName(@"nLagerplatzVerwaltung")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
