/*
 * Maps the view vFulfillerLieferscheinWarehouseInfo, whose rows carry order, delivery slip and
 * warehouse columns, to its entity using a five-part key. The constructors follow the same pattern
 * as the other maps, with FulfillmentNetwork as the default schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoView>

    {
        public FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViewConfiguration(string schema)
        {

            ToTable(schema + ".vFulfillerLieferscheinWarehouseInfo");
            // Besides the ids, the key includes the order number text and the tinyint column. Two
            // view rows that differ only in LagerplatzVerwaltung therefore become separate
            // entities. OutboundId and LieferscheinNr stay outside the key, which fits their
            // optional mapping because key parts cannot be null.
            HasKey(x => new{ x.BestellungId, x.BestellNr, x.LieferscheinId, x.WarenLagerId, x.LagerplatzVerwaltung });
            Property(x => x.OutboundId).HasColumnName(@"cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            // BestellNr is required and limited to 50 characters, the same limit the optional
            // LieferscheinNr has.
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            Property(x => x.LagerplatzVerwaltung).HasColumnName(@"nLagerplatzVerwaltung").IsRequired().HasColumnType("tinyint");
            Property(x => x.LieferscheinNr).HasColumnName(@"cLieferscheinNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        }
    }
}
