/*
 * Describes one row of the FulfillmentNetwork schema's
 * TYPE_spMerchantOutboundShippingNotificationUpdate. The row carries a warehouse id, a Jfsku, a
 * decimal quantity, note, best-before date, batch, serial-number text and a stock-change id.
 * Serialnumbers1 is kept out of the mapping, so Serialnumbers alone feeds cSerialnumbers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spMerchantOutboundShippingNotificationUpdate", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpMerchantOutboundShippingNotificationUpdate
    {
        [Column("kWarenlager", TypeName = "int")]
        [Required]
        public int WarenlagerId { get; set; }

        [Column("cJfsku", TypeName = "varchar")]
        [Required]
        public string Jfsku { get; set; }

        /// <summary>
        /// Quantity is decimal, so fractional amounts such as 2.5 are carried as they are rather
        /// than rounded.
        /// </summary>
        [Column("fQuantity", TypeName = "decimal")]
        [Required]
        public decimal Quantity { get; set; }

        [Column("cNote", TypeName = "varchar")]
        [Required]
        public string Note { get; set; }

        /// <summary>
        /// BestBefore can't be null, so every row sends a date; an unset value is
        /// DateTime.MinValue, below SQL Server's datetime range.
        /// </summary>
        [Column("dBestBefore", TypeName = "datetime")]
        [Required]
        public System.DateTime BestBefore { get; set; }

        [Column("cBatch", TypeName = "varchar")]
        [Required]
        public string Batch { get; set; }

        /// <summary>
        /// This property is not mapped; Serialnumbers alone maps to the column name
        /// cSerialnumbers.
        /// </summary>
        [NotMapped]
        [Column("cSerialnumbers", TypeName = "nvarchar")]
        [Required]
        public string Serialnumbers1 { get; set; }

        /// <summary>
        /// Unlike Note and Batch, this column is nvarchar, so serial-number text keeps Unicode
        /// characters.
        /// </summary>
        [Column("cSerialnumbers", TypeName = "nvarchar")]
        [Required]
        public string Serialnumbers { get; set; }

        [Column("kMerchantStockChange", TypeName = "int")]
        [Required]
        public int MerchantStockChangeId { get; set; }
    }
}
