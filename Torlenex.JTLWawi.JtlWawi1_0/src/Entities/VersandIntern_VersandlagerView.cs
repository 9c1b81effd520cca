/*
 * Pairs a WarenlagerId with a nullable byte Typ, with nothing else.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandIntern_VersandlagerView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int WarenlagerId { get; set; }
        public byte? Typ { get; set; }
    }
}
