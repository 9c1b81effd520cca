using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Attribute view keyed by invoice, attribute and language together. The same attribute appears
    /// once per language.
    /// </summary>
    public class Rechnung_RechnungAttributView : EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId (Primary key)
        public int AttributId { get; set; } // AttributId (Primary key)
        public int SpracheId { get; set; } // SpracheId (Primary key)
        public string Value { get; set; } // Value (length: 512)
        public string Name { get; set; } // Name (length: 256)
    }
}
