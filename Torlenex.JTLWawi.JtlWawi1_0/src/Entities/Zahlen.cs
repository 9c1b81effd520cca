/*
 * Maps a table whose only column is the integer ZahlId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlen : EfBaseEntity
    {
        public Zahlen()
        {
        }

        public int ZahlId { get; set; }
    }
}
