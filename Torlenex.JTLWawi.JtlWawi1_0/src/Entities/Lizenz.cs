/*
 * Keeps licence data as auth id and token strings plus Lizenzen and Signatur byte arrays. It also
 * holds timestamps and two update counters.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Lizenz : EfBaseEntity
    {
        public string AuthId { get; set; }
        public string AuthToken { get; set; }
        public byte[] Lizenzen { get; set; }
        public byte[] Signatur { get; set; }
        public DateTime? Datum { get; set; }
        public byte[] Rowversion { get; set; }
        public DateTime LetzteAktualisierung { get; set; }
        public int AktualisierungsZaehler { get; set; }
        public int AktualisierungsSperrZaehler { get; set; }

        /// <summary>
        /// Both counters start at 0 for a new instance, so counting begins from zero before any
        /// update is recorded.
        /// </summary>
        public Lizenz()
        {
            AktualisierungsZaehler = 0;
            AktualisierungsSperrZaehler = 0;
        }
    }
}
