/*
 * Carries only a BestellungId, with no other data or logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandIntern_BestellungBezahltView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellungId { get; set; }
    }
}
