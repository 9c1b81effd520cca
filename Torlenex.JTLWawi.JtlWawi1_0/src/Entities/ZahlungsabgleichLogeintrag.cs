/*
 * Maps one log entry of a Zahlungsabgleich session, with its time, byte Schweregrad, message,
 * module id and account identification. ZahlungsabgleichLogsitzungId is the key of the owning
 * session, which is also reachable through the navigation. That session lists its entries in
 * ZahlungsabgleichLogeintrags.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ZahlungsabgleichLogeintrag : EfBaseEntity
    {
        public ZahlungsabgleichLogeintrag()
        {
        }

        public int ZahlungsabgleichLogeintragId { get; set; }
        public int ZahlungsabgleichLogsitzungId { get; set; }
        public System.DateTime Zeitpunkt { get; set; }
        public byte Schweregrad { get; set; }
        public string Meldung { get; set; }
        public int ZahlungsabgleichModulId { get; set; }
        public string KontoIdentifikation { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual ZahlungsabgleichLogsitzung ZahlungsabgleichLogsitzung { get; set; }
    }
}
