/*
 * Key/value option row for syncing, keyed by a string of up to 128 characters, with a row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BI_AbgleichOption : EfBaseEntity
    {
        public string Key { get; set; } // cKey (Primary key) (length: 128)
        public string Value { get; set; } // cValue (length: 255)
        public byte[] Rowversion { get; set; }
    }

}
