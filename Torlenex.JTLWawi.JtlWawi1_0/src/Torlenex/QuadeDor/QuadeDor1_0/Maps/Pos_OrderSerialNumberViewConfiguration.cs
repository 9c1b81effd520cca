/*
 * Maps rows of the vOrderSerialNumber view under a given schema, Pos by default, onto
 * Pos_OrderSerialNumberView entities keyed by order and position only.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Maps serial numbers per order item to an entity.
	/// </summary>
	public class Pos_OrderSerialNumberViewConfiguration : EntityTypeConfiguration<Pos_OrderSerialNumberView>
	{
		public Pos_OrderSerialNumberViewConfiguration() : this("Pos")
		{
		}

		public Pos_OrderSerialNumberViewConfiguration(string schema)
		{ 
			ToTable(schema + ".vOrderSerialNumber");
			// Primary Key
			HasKey(x => new { x.OrderId, x.OrderPosId });
			// The view should yield at most one serial number per order position, since rows
			// sharing this pair map to one entity.
			Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
			Property(x => x.OrderPosId).HasColumnName("kOrderPos").IsRequired().HasColumnType("int");
			Property(x => x.SerialNumber).HasColumnName("cSerialNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
		}
	}
}
