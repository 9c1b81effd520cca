/*
 * Print template record whose key carries the JtlPkGenerated attribute for "tDruckvorlage". Its
 * company, language, customer-group and form references are all nullable ints.
 */
using Torlenex.Core.Attributes;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Druckvorlage : EfBaseEntity
    {
        [JtlPkGenerated("tDruckvorlage")]
        public int DruckvorlageId { get; set; }
        public int? FirmaId { get; set; }
        public int? SpracheId { get; set; }
        public int? KundenGruppeId { get; set; }
        public int? LlVorlageId { get; set; }
        public string Name { get; set; }
        public byte? Standard { get; set; }
        public int? FormTypeId { get; set; }
        /// <summary>
        /// Starts at 0 rather than null for new instances, though being byte? it can still be set
        /// to null.
        /// </summary>
        public byte? Ausgabe { get; set; } = 0;
        public byte[] Rowversion { get; set; }
    }
}
