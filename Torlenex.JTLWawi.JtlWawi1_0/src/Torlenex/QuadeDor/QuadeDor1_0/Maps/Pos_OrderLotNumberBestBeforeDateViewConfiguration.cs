/*
 * Maps lot number and best-before date rows per order position from the view
 * vOrderLotNumberBestBeforeDate, in a configurable schema defaulting to "Pos". One position can
 * appear in several rows, so the key combines order, position and quantity.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Pos_OrderLotNumberBestBeforeDateViewConfiguration : EntityTypeConfiguration<Pos_OrderLotNumberBestBeforeDateView>
	{
		public Pos_OrderLotNumberBestBeforeDateViewConfiguration() : this("Pos")
		{
		}

		public Pos_OrderLotNumberBestBeforeDateViewConfiguration(string schema)
		{ 
			ToTable(schema + ".vOrderLotNumberBestBeforeDate");
			// Primary Key
			HasKey(x => new { x.OrderId, x.OrderPosId, x.Quantity});
			Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
			Property(x => x.OrderPosId).HasColumnName("kOrderPos").IsRequired().HasColumnType("int");
			Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.LotNumber).HasColumnName("cLotNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.BestBeforeDate).HasColumnName("dBestBeforeDate").IsOptional().HasColumnType("datetime");
		}
	}
}
