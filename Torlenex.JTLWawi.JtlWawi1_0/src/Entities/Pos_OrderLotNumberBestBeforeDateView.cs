using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// One row per lot number and best-before combination of a position; quantities of all rows for
    /// an OrderPosId add up across combinations.
    /// </summary>
    public class Pos_OrderLotNumberBestBeforeDateView : EfBaseEntity {
        /// <summary>
        /// Bestell-ID
        /// </summary>
        public int OrderId { set; get; }
        /// <summary>
        /// Bestellpositions-ID
        /// </summary>
        public int OrderPosId { set; get; }
        /// <summary>
        /// Anzahl pro Chargennummer / MHD Kombination
        /// </summary>
        public decimal Quantity { set; get; }
        /// <summary>
        /// optionale Chargennummer
        /// </summary>
        public string LotNumber { set; get; }
        /// <summary>
        /// optionales Mindesthaltbarkeitsdatum
        /// </summary>
        public Nullable<System.DateTime> BestBeforeDate { set; get; }
    }
}
