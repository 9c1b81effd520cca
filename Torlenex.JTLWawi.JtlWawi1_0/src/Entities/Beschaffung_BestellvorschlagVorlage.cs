/*
 * Named order-suggestion template whose configuration is kept in one unbounded text column, with a
 * byte Aktiv flag rather than a bool.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Beschaffung_BestellvorschlagVorlage : EfBaseEntity
    {
        public int BestellvorschlagVorlageId { get; set; } // kBestellvorschlagVorlage (Primary key)
        public string Name { get; set; } // cName (length: 255)
        public string Konfiguration { get; set; } // cKonfiguration (length: 1073741823)
        public byte Aktiv { get; set; } // nAktiv
        public byte[] Rowversion { get; set; }
    }
}
