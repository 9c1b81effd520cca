/*
 * Maps SCX_OrderView onto the view vOrder in a given schema, defaulting to "SCX" through the
 * parameterless constructor, and fixes each column's name, SQL type, length and nullability.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OrderViewConfiguration : EntityTypeConfiguration<SCX_OrderView>
    {
        public SCX_OrderViewConfiguration() : this("SCX") { }

        public SCX_OrderViewConfiguration(string schema)
        {
            ToTable($"{schema}.vOrder");
            // The key combines four columns, including the bit column RecalculateTaxes, so two
            // rows that differ only in that flag are distinct entities. All four are required,
            // while OrderId and KundeId stay optional outside the key.
            HasKey(x => new
            {
                x.AuftragId,
                x.Channel,
                x.SellerId,
                x.RecalculateTaxes
            });

            Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.OrderId)
                .HasColumnName("cOrderId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            // Limited to 15 characters, the same width as cChannelId in the order shipping view
            // mapping.
            Property(x => x.Channel)
                .HasColumnName("cChannel")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(15);
            Property(x => x.SellerId)
                .HasColumnName("cSellerId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            Property(x => x.KundeId)
                .HasColumnName("kKunde")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.RecalculateTaxes)
                .HasColumnName("nRecalculateTaxes")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
