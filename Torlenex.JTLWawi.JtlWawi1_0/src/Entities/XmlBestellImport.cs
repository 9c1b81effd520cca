/*
 * Maps an XmlBestellImport row holding a Text string plus optional byte Plattform and Rechnung
 * values.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class XmlBestellImport : EfBaseEntity
    {
        public XmlBestellImport()
        {
        }

        public int XmlBestellImportId { get; set; }
        public string Text { get; set; }
        public byte? Plattform { get; set; }
        public byte? Rechnung { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
