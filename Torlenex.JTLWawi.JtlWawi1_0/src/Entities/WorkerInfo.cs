/*
 * Holds three parallel groups of Pid, Start, Ende and Option for Ebay, Amazon and Shop, and every
 * field in them is nullable. A group of all nulls is therefore valid, and a missing Ende is null
 * rather than DateTime.MinValue.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkerInfo : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int? EbayPid { get; set; }
        public DateTime? EbayStart { get; set; }
        public DateTime? EbayEnde { get; set; }
        public int? EbayOption { get; set; }
        public int? AmazonPid { get; set; }
        public DateTime? AmazonStart { get; set; }
        public DateTime? AmazonEnde { get; set; }
        public int? AmazonOption { get; set; }
        public int? ShopPid { get; set; }
        public DateTime? ShopStart { get; set; }
        public DateTime? ShopEnde { get; set; }
        public int? ShopOption { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
