/*
 * Maps the entity Zahlungsabgleich_OffenerPostenEbayView onto a database view for Entity Framework
 * 6 Code First. Each Property call gives a column name, SQL type, size and whether the column may
 * be null. The parameterless constructor passes the schema "Zahlungsabgleich" to the second
 * constructor, which builds the qualified view name and registers the key and columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
// Zahlungsabgleich.vOffenerPostenEbay
public class Zahlungsabgleich_OffenerPostenEbayViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenEbayView>
{
	/// <summary>
	/// Uses the schema named in the comment above the class, so the mapping targets
	/// Zahlungsabgleich.vOffenerPostenEbay.
	/// </summary>
	public Zahlungsabgleich_OffenerPostenEbayViewConfiguration() : this("Zahlungsabgleich")
	{
	}

	public Zahlungsabgleich_OffenerPostenEbayViewConfiguration(string schema)
	{
		ToTable(schema + ".vOffenerPostenEbay");

		// A view has no primary key, so EF needs one declared here. EF returns one object per key,
		// so transaction id and value together must single out a row. Both are marked required
		// because key parts cannot be null.
		HasKey(x => new { x.EbayTransactionId, x.Wert });
		Property(x => x.ItemId).HasColumnName(@"cItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		Property(x => x.EbayTransactionId).HasColumnName(@"kEbayTransaction").IsRequired().HasColumnType("int");
		Property(x => x.EbayBuyerUserId).HasColumnName(@"cEbayBuyerUserId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		Property(x => x.EbayBuyerName).HasColumnName(@"cEbayBuyerName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		Property(x => x.EbayShippingAddressName).HasColumnName(@"cEbayShippingAddressName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		Property(x => x.EbayCheckoutId).HasColumnName(@"kEbayCheckout").IsOptional().HasColumnType("int");
		Property(x => x.EbayCheckoutVerwendungszweck).HasColumnName(@"cEbayCheckoutVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
		// Precision 25 with scale 13 leaves 25 - 13 = 12 digits before the decimal point.
		Property(x => x.Wert).HasColumnName(@"fWert").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
		Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
		Property(x => x.WaehrungIso).HasColumnName(@"cWaehrungIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
	}
}
}
