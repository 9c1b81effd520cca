/*
 * View row naming one order attribute key by integer id and name, with a row version byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BestellungAttributeKeyView : EfBaseEntity
    {
        public int BestellungAttributeKeyId { get; set; } // kBestellungAttributeKey
        public string Name { get; set; } // cName
        public byte[] Rowversion { get; set; }
    }
}
