/*
 * Holds a decimal Anzahl per VersandId and AuftragPositionId, so fractional amounts fit.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_VersandKartonage : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VersandId { get; set; }
        public int AuftragPositionId { get; set; }
        public decimal Anzahl { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
