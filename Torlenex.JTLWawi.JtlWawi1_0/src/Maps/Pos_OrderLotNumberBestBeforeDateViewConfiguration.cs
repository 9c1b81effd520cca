/*
 * Maps the lot-number and best-before-date entity onto the view vOrderLotNumberBestBeforeDate,
 * using the schema "Pos" by default. The key is made of order, order position and quantity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_OrderLotNumberBestBeforeDateViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderLotNumberBestBeforeDateView>
    {
        public Pos_OrderLotNumberBestBeforeDateViewConfiguration()
            : this("Pos")
        {
        }
 
        public Pos_OrderLotNumberBestBeforeDateViewConfiguration(string schema)
        {
            ToTable(schema + ".vOrderLotNumberBestBeforeDate");
            // Because quantity is part of the key, two rows for the same position with different
            // quantities become separate entities. Rows that are equal in all three values are
            // treated as one.
            HasKey(x => new {  x.OrderId, x.OrderPosId, x.Quantity});

            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            Property(x => x.OrderPosId).HasColumnName(@"kOrderPos").IsRequired().HasColumnType("int");
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.LotNumber).HasColumnName(@"cLotNumber").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Mapped to SQL datetime and nullable.
            Property(x => x.BestBeforeDate).HasColumnName(@"dBestBeforeDate").IsOptional().HasColumnType("datetime");
        }
    }
}
