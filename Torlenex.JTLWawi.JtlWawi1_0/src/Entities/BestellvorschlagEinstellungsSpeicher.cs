/*
 * Stores one order-suggestion configuration string per user, keyed by the user id, plus a row
 * version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BestellvorschlagEinstellungsSpeicher : EfBaseEntity
    {
        public int BenutzerId { get; set; } // kBenutzer (Primary key)
        public string Konfiguration { get; set; } // cKonfiguration
        public byte[] Rowversion { get; set; }
    }
}
