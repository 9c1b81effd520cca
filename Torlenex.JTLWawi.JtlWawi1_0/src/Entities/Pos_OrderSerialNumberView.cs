/*
 * Entity row holding exactly one serial number string, together with the integer ids of the order
 * and the order position it belongs to.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class Pos_OrderSerialNumberView : EfBaseEntity {
        /// <summary>
        /// Bestell-ID
        /// </summary>
        public int OrderId { set; get; }
        /// <summary>
        /// Bestellpositions-ID
        /// </summary>
        public int OrderPosId { set; get; }
        /// <summary>
        /// Seriennummer
        /// </summary>
        public string SerialNumber { set; get; }
    }
}
