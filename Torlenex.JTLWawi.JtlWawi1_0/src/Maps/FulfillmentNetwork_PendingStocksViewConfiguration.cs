/*
 * Maps the read-only pending-stock view to the FulfillmentNetwork_PendingStocksView entity for
 * Entity Framework 6 Code First. The schema comes from the constructor, and the default
 * constructor chains to the other one with "FulfillmentNetwork". All mapping happens in the
 * constructor: the view name, a composite key, and a column name, SQL type, nullability and size
 * for each property. A view offers no primary key for EF to read, so the key is declared here from
 * ten columns.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_PendingStocksViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_PendingStocksView>
    {
        /// <summary>
        /// Chaining with this(...) keeps one mapping body, so the default schema and a custom
        /// schema get identical column settings.
        /// </summary>
        public FulfillmentNetwork_PendingStocksViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_PendingStocksViewConfiguration(string schema)
        {
            // EF6 reads the text before the dot as the schema, so the default yields schema
            // FulfillmentNetwork and object vPendingStocks.
            ToTable(schema + ".vPendingStocks");
            // EF uses these ten values as row identity. Rows that match in all ten become one
            // tracked instance, so the set must stay unique per view row. All ten are mapped as
            // required below.
            this.HasKey(x => new { x.Pk, x.WarenlagerId, x.FulfillerTimestamp, x.FulfillerStockChangeId, x.ArtikelId, x.BenutzerId, x.BuchungsartId, x.WarenLagerPlatzId, x.ChangeState, x.Blocked });
            Property(x => x.Pk).HasColumnName(@"Pk").IsRequired().HasColumnType("int");
            Property(x => x.Jfsku).HasColumnName(@"Jfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarehouseId).HasColumnName(@"WarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            // Precision 27 with scale 13 leaves 14 digits before the decimal point, so the largest
            // value is 99999999999999.9999999999999. QuantityBlocked uses the same range.
            Property(x => x.Quantity).HasColumnName(@"Quantity").IsOptional().HasColumnType("decimal").HasPrecision(27,13);
            Property(x => x.QuantityBlocked).HasColumnName(@"QuantityBlocked").IsOptional().HasColumnType("decimal").HasPrecision(27,13);
            Property(x => x.Note).HasColumnName(@"Note").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Batch).HasColumnName(@"Batch").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The column name holds a literal dot and must match the view exactly. Day, month and
            // year are separate nullable ints, so each part may be null on its own.
            Property(x => x.BestBefore46Day).HasColumnName(@"BestBefore.Day").IsOptional().HasColumnType("int");
            Property(x => x.BestBefore46Month).HasColumnName(@"BestBefore.Month").IsOptional().HasColumnType("int");
            Property(x => x.BestBefore46Year).HasColumnName(@"BestBefore.Year").IsOptional().HasColumnType("int");
            // datetimeoffset stores the UTC offset along with the time. This column is part of the
            // key.
            Property(x => x.FulfillerTimestamp).HasColumnName(@"FulfillerTimestamp").IsRequired().HasColumnType("datetimeoffset");
            // The uniqueidentifier column is a GUID and is one of the key members.
            Property(x => x.FulfillerStockChangeId).HasColumnName(@"FulfillerStockChangeId").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.BuchungsartId).HasColumnName(@"kBuchungsart").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int");
            Property(x => x.LieferantenBestellungPosId).HasColumnName(@"kLieferantenBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.LieferscheinNr).HasColumnName(@"cLieferscheinNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The owner column is limited to 10 characters here, as in the product reference
            // tables.
            Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.SessionId).HasColumnName(@"kSessionId").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerEingangId).HasColumnName(@"kWarenLagerEingang").IsOptional().HasColumnType("int");
            Property(x => x.InboundId).HasColumnName(@"cInboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // SQL tinyint covers 0 to 255. ChangeState and Blocked are both key members, so a row
            // differing only in these values is still a separate entity.
            Property(x => x.ChangeState).HasColumnName(@"nChangeState").IsRequired().HasColumnType("tinyint");
            Property(x => x.Condition).HasColumnName(@"nCondition").IsOptional().HasColumnType("tinyint");
            Property(x => x.RmRetourePosId).HasColumnName(@"kRMRetourePos").IsOptional().HasColumnType("int");
            Property(x => x.Blocked).HasColumnName(@"nBlocked").IsRequired().HasColumnType("tinyint");
        }
    }
}
