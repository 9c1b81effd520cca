using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Eine Postleitzahl
    /// </summary>
    public class PlzCls : EfBaseEntity {
        /// <summary>
        /// Postleitzahl
        /// </summary>
        public string Plz { get; set; }
        /// <summary>
        /// Ort
        /// </summary>
        public string Ort { get; set; }
        /// <summary>
        /// Land
        /// </summary>
        public string Land { get; set; }
        /// <summary>
        /// Row version bytes of the postal code record; Plz is text, so leading zeros are kept.
        /// </summary>
        public byte[] Rowversion { get; set; }
    }
}
