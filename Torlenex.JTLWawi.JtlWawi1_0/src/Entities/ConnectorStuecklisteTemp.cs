/*
 * Temporary row holding an optional StuecklisteId, a parent id kept as a string, an optional child
 * article id and a nullable decimal Anzahl.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class ConnectorStuecklisteTemp : EfBaseEntity {

        public int? StuecklisteId { get; set; }

        public string VaterId { get; set; }

        public int? ArtikelKindId { get; set; }

        public decimal? Anzahl { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
