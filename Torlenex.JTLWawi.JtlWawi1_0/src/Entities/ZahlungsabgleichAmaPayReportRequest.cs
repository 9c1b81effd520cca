/*
 * Maps a stored RequestId string for one Zahlungsabgleich module, identified by
 * ZahlungsabgleichModulId. Its key is ZahlungsabgleichAmaPayReportRequestsId, with a plural
 * Requests.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ZahlungsabgleichAmaPayReportRequest : EfBaseEntity
    {
        public ZahlungsabgleichAmaPayReportRequest()
        {
        }

        public int ZahlungsabgleichAmaPayReportRequestsId { get; set; }
        public int ZahlungsabgleichModulId { get; set; }
        public string RequestId { get; set; }
    }
}
