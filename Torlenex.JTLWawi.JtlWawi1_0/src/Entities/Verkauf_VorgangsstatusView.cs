/*
 * Pairs an AuftragId with a status text in two auto-properties, with no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_VorgangsstatusView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AuftragId { get; set; }
        public string Status { get; set; }
    }
}
