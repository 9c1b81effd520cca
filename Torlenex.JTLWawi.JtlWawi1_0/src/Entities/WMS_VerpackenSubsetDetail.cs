/*
 * Detail row for a VerpackenSubsetId and DimensionId that holds a decimal Value and GroundValue.
 * MassEinheitId is the only nullable id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_VerpackenSubsetDetail : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VerpackenSubsetId { get; set; }
        public int DimensionId { get; set; }
        public decimal Value { get; set; }
        public decimal GroundValue { get; set; }
        public int? MassEinheitId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
