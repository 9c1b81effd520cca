/*
 * Pairs a WarenLagerId with one WarenLagerPlatzType int, with no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PermanentInventurWarenLagerPlatzType : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int WarenLagerId { get; set; }
        public int WarenLagerPlatzType { get; set; }
    }
}
