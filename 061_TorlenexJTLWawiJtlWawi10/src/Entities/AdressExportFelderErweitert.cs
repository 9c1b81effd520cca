/*
 * Row holder for an extra Name/Wert entry per field of an AdressExportVorlageId, with a Zone
 * string beside it.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class AdressExportFelderErweitert : EfBaseEntity
    {
        public int? AdressExportVorlageId { get; set; }
        public int? FeldNr { get; set; }
        public string Name { get; set; }
        public string Wert { get; set; }
        public string Zone { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
