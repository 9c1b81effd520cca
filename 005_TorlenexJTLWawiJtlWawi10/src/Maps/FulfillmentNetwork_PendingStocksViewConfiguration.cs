/*
 * Maps the vPendingStocks view onto a read entity in the given schema, defaulting to
 * "FulfillmentNetwork". Rows are identified by a composite key of eleven required columns, so
 * Entity Framework treats two rows as the same entity only when all eleven values match. The
 * remaining columns are mapped as plain values, and no relationships are declared, so article,
 * warehouse and user ids are plain ints here rather than navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class FulfillmentNetwork_PendingStocksViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_PendingStocksView>
	{
				public FulfillmentNetwork_PendingStocksViewConfiguration() : this("FulfillmentNetwork") { }

		public FulfillmentNetwork_PendingStocksViewConfiguration(string schema)
		{
			ToTable(schema + ".vPendingStocks");
			// Every key member is marked IsRequired below, and nullable columns such as
			// WarehouseId stay out of the key. Two rows that differ only in a non-key column, e.g.
			// Note, would be read as one tracked entity within a context.
			HasKey(x => new { x.Pk,x.Jfsku,x.WarenlagerId,x.Quantity,x.FulfillerTimestamp,x.FulfillerStockChangeId,x.ArtikelId,x.BenutzerId,x.BuchungsartId,x.WarenLagerPlatzId,x.ChangeState });

			Property(x => x.Pk).HasColumnName("Pk").IsRequired().HasColumnType("int");
			Property(x => x.Jfsku).HasColumnName("Jfsku").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.WarehouseId).HasColumnName("WarehouseId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
			Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
			Property(x => x.Quantity).HasColumnName("Quantity").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
			// Precision 30 with scale 14 allows 16 digits before the point, two more than
			// Quantity's decimal(28,14).
			Property(x => x.QuantityBlocked).HasColumnName("QuantityBlocked").IsOptional().HasColumnType("decimal").HasPrecision(30,14);
			Property(x => x.Note).HasColumnName("Note").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Batch).HasColumnName("Batch").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			// The column names contain a literal dot, which a C# property name cannot, so each
			// part is named explicitly. Day, month and year are separate nullable ints.
			Property(x => x.BestBefore46Day).HasColumnName("BestBefore.Day").IsOptional().HasColumnType("int");
			Property(x => x.BestBefore46Month).HasColumnName("BestBefore.Month").IsOptional().HasColumnType("int");
			Property(x => x.BestBefore46Year).HasColumnName("BestBefore.Year").IsOptional().HasColumnType("int");
			Property(x => x.FulfillerTimestamp).HasColumnName("FulfillerTimestamp").IsRequired().HasColumnType("datetimeoffset");
			// uniqueidentifier maps to a Guid property and is one of the key columns.
			Property(x => x.FulfillerStockChangeId).HasColumnName("FulfillerStockChangeId").IsRequired().HasColumnType("uniqueidentifier");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
			Property(x => x.BuchungsartId).HasColumnName("kBuchungsart").IsRequired().HasColumnType("int");
			Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsRequired().HasColumnType("int");
			// Optional link to a supplier order position, mapped as a nullable int with no
			// relationship.
			Property(x => x.LieferantenBestellungPosId).HasColumnName("kLieferantenBestellungPos").IsOptional().HasColumnType("int");
			Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
			Property(x => x.LieferscheinNr).HasColumnName("cLieferscheinNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.OwnerId).HasColumnName("cOwnerId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			Property(x => x.SessionId).HasColumnName("kSessionId").IsOptional().HasColumnType("int");
			Property(x => x.WarenLagerEingangId).HasColumnName("kWarenLagerEingang").IsOptional().HasColumnType("int");
			Property(x => x.InboundId).HasColumnName("cInboundId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			// Required tinyint and the last of the eleven key columns.
			Property(x => x.ChangeState).HasColumnName("nChangeState").IsRequired().HasColumnType("tinyint");
		}
	}
}
