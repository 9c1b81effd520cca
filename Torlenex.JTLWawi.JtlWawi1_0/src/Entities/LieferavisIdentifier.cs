/*
 * Holds a name/value pair under one LieferavisPaket; LieferavisPaketId carries the key, and the
 * navigation fills LieferavisPaket.LieferavisIdentifiers.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LieferavisIdentifier : EfBaseEntity
    {
        public int LieferavisIdentifierId { get; set; }
        public int LieferavisPaketId { get; set; }
        public string Name { get; set; }
        public string Wert { get; set; }
        public virtual LieferavisPaket LieferavisPaket { get; set; }
    }
}
