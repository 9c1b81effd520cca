using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Provides method for mapping an SCX_OrderReturnView object to a row of a database table vOrderReturn.
    /// </summary>
    public class SCX_OrderReturnViewConfiguration
       : EntityTypeConfiguration<SCX_OrderReturnView>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SCX_OrderReturnViewConfiguration()
           : this("SCX")
        {
        }

        /// <summary>
        /// Constructor with schema name for testing purposes.
        /// </summary>
        /// <param name="schema">Schema name.</param>
        public SCX_OrderReturnViewConfiguration(string schema)
        {
            /* table */
            ToTable(schema + ".vOrderReturn");

            /* columns */
            Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired().HasColumnType("int");

            // Limited to 15 characters and part of the key, so a channel code longer than that
            // cannot be represented.
            Property(x => x.Channel)
                .HasColumnName("cChannel")
                .IsRequired().HasColumnType("nvarchar").HasMaxLength(15);

            Property(x => x.SellerId)
                .HasColumnName("cSellerId")
                .IsRequired().HasColumnType("nvarchar").HasMaxLength(50);

            // Optional and left out of the key, so the same order may show up with a null external
            // order id.
            Property(x => x.OrderId)
                .HasColumnName("cOrderId")
                .IsOptional().HasColumnType("nvarchar").HasMaxLength(50);

            // Part of the four-column key; two returns for one order on the same channel and
            // seller differ only by this value.
            Property(x => x.SellerReturnId)
                .HasColumnName("kSellerReturnId")
                .IsRequired().HasColumnType("int");

            // Null until a channel return exists; a non-null value can be checked against the
            // mapping table.
            Property(x => x.ChannelReturnId)
                .HasColumnName("cChannelReturnId")
                .IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            /* keys */
            HasKey(x => new {x.AuftragId, x.Channel, x.SellerId, x.SellerReturnId});
        }
    }
}
