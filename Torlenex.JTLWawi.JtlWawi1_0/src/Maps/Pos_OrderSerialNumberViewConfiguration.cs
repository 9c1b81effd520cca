/*
 * Maps the order serial-number entity onto the view vOrderSerialNumber, using the schema "Pos" by
 * default.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_OrderSerialNumberViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderSerialNumberView>
    {
        public Pos_OrderSerialNumberViewConfiguration()
            : this("Pos")
        {
        }
 
        public Pos_OrderSerialNumberViewConfiguration(string schema)
        {
            ToTable(schema + ".vOrderSerialNumber");
            // With order and position as the key, Entity Framework treats all rows for one order
            // position as the same entity. The serial number is not part of that identity.
            HasKey(x => new {  x.OrderId, x.OrderPosId });

            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            Property(x => x.OrderPosId).HasColumnName(@"kOrderPos").IsRequired().HasColumnType("int");
            // Nullable non-Unicode varchar of at most 128 characters.
            Property(x => x.SerialNumber).HasColumnName(@"cSerialNumber").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(128);
        }
    }
}
