/*
 * Read model on EfBaseEntity summarizing one packing option of an inbound: totals for discount,
 * fee and prep fee, each with its own currency and description, plus a group count.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPackingOptionSummaryView : EfBaseEntity
    {
        /// <summary>
        /// Nummer is a nullable long, unlike the int ids, so rows may carry no number.
        /// </summary>
        public long? Nummer { get; set; }
        public int FbaPackingOptionId { get; set; }
        public string PackingOptionId { get; set; }
        public int FbaInboundId { get; set; }
        public byte Status { get; set; }
        public decimal TotalDiscount { get; set; }
        public string DiscountCurrency { get; set; }
        public decimal TotalFee { get; set; }
        public string FeeCurrency { get; set; }
        public decimal TotalPrepFee { get; set; }
        public string PrepCurrency { get; set; }
        public string PrepFeeDescription { get; set; }
        public string DiscountDescription { get; set; }
        public string FeeDescription { get; set; }
        public int TotalGroups { get; set; }
    }
}
