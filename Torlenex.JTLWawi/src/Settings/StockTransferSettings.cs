/*
 * Internal settings for moving stock between a source and a target storage place. Amount starts at
 * 1 and BookingType at 120 unless changed; IsProduct alone has a public setter, and all other
 * members are set only within the assembly.
 */
using System;

namespace Torlenex.JTLWawi.Settings
{
    internal class StockTransferSettings : IStockTransferSettings
    {
        public int? ProductOrBundleId { get; internal set; }
        public bool IsProduct { get; set; }
        public decimal Amount { get; internal set; } = 1;
        public int SourceWereStoragePlaceId { get; internal set; }
        public int TargetWereStoragePlaceId { get; internal set; }
        public int BookingType { get; internal set; } = 120;
        public string Comment { get; internal set; }
        public int UserId { get; internal set; }
        public int? SessionId { get; internal set; }
        public DateTime? BbfDate { get; internal set; }
        public string LotNumber { get; internal set; }
    }
}
