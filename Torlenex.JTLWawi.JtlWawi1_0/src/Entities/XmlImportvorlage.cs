/*
 * Maps an XmlImportvorlage row: a byte Typ, a Name, the Vorlage string and a Rowversion byte
 * array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class XmlImportvorlage : EfBaseEntity
    {
        public XmlImportvorlage()
        {
        }

        public int XmlImportvorlageId { get; set; }
        public byte Typ { get; set; }
        public string Name { get; set; }
        public string Vorlage { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
