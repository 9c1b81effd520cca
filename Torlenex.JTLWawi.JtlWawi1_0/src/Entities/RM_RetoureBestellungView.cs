/*
 * Entity pairing one return id with one order id per instance.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RM_RetoureBestellungView : EfBaseEntity
    {
        public int RmRetoureId { get; set; }
        public int BestellungId { get; set; }
    }
}
