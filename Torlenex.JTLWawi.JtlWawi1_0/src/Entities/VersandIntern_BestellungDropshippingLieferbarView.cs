/*
 * Carries only a BestellungId, with no further members or behaviour.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandIntern_BestellungDropshippingLieferbarView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellungId { get; set; }
    }
}
