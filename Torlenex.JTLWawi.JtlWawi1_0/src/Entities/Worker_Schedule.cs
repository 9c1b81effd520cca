/*
 * Pairs a Wochentag int with a Minute int, both required.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Worker_Schedule : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int Wochentag { get; set; }
        public int Minute { get; set; }
    }
}
