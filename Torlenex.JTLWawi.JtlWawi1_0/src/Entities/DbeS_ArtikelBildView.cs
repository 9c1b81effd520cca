/*
 * Image row keyed by BildId holding raw Bild bytes, a Dateigroesse int and a Hash string.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelBildView : EfBaseEntity
    {
        public int BildId { get; set; }
        public byte[] Bild { get; set; }
        public int Dateigroesse { get; set; }
        public string Hash { get; set; }
    }
}
