/*
 * Federal-state row: ISO country code, plus state name and abbreviation of up to 255 characters
 * each, with a row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BundeslandCls : EfBaseEntity
    {
        public string IsoLand { get; set; } // cISOLand
        public string Bundesland { get; set; } // cBundesland (length: 255)
        public string KuerzelBundesland { get; set; } // cKuerzelBundesland (length: 255)
        public byte[] Rowversion { get; set; }
    }
}
