/*
 * Maps rows of the vOrderItem view under a given schema onto Pos_OrderItemView entities, with the
 * default constructor supplying the Pos schema. The key spans eight columns, so EF treats two rows
 * as the same entity only when order, position, net price, VAT, quantity, type, discount and
 * purchase price all match.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Maps the order item view to an entity keyed by the listed columns.
	/// </summary>
	public class Pos_OrderItemViewConfiguration : EntityTypeConfiguration<Pos_OrderItemView>
	{
		public Pos_OrderItemViewConfiguration() : this("Pos")
		{
		}

		/// <summary>
		/// The schema is joined to the view name with a dot, so "Pos" yields "Pos.vOrderItem".
		/// </summary>
		public Pos_OrderItemViewConfiguration(string schema)
		{ 
			ToTable(schema + ".vOrderItem");
			// Primary Key
			HasKey(x => new { x.OrderId, x.OrderPosId, x.PriceNet, x.Vat, x.Quantity, x.Type, x.Discount, x.PurchasePriceNet});
			// Every key member below is mapped as required, since EF key values cannot be null.
			Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
			Property(x => x.OrderPosId).HasColumnName("kOrderPos").IsRequired().HasColumnType("int");
			// Optional because an item row need not refer to a product.
			Property(x => x.ProductId).HasColumnName("kProduct").IsOptional().HasColumnType("int");
			// Precision 25 with scale 13 leaves 12 digits before the decimal point, so net prices
			// stay below 10^12; the same limits apply to VAT, quantity, discount and purchase
			// price.
			Property(x => x.PriceNet).HasColumnName("fPriceNet").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Vat).HasColumnName("fVat").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Quantity).HasColumnName("nQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Sku).HasColumnName("cSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Unit).HasColumnName("cUnit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// A tinyint column maps to a byte, so the type code ranges from 0 to 255.
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
			Property(x => x.Discount).HasColumnName("fDiscount").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Note).HasColumnName("cNote").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
			Property(x => x.PurchasePriceNet).HasColumnName("fPurchasePriceNet").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			// Both configuration links are optional and outside the key, so item rows without them
			// still map.
			Property(x => x.ConfigurationParentId).HasColumnName("kConfigurationParent").IsOptional().HasColumnType("int");
			Property(x => x.ConfigurationitemId).HasColumnName("kConfigurationitem").IsOptional().HasColumnType("int");
			Property(x => x.VoucherId).HasColumnName("cVoucherId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.UsageId).HasColumnName("cUsageId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}
}
