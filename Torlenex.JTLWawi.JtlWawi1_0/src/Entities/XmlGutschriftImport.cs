/*
 * Maps an XmlGutschriftImport row with a Text string and an optional byte Plattform. Unlike
 * XmlBestellImport, it has no Rechnung value.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class XmlGutschriftImport : EfBaseEntity
    {
        public XmlGutschriftImport()
        {
        }

        public int XmlGutschriftImportId { get; set; }
        public string Text { get; set; }
        public byte? Plattform { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
