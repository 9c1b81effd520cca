/*
 * Temporary row that pairs a parent endpoint id, kept as a string, with an optional child category
 * id.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class ConnectorKategorieTemp : EfBaseEntity {

        public string VaterEndpointId { get; set; }

        public int? KindKategorieId { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
